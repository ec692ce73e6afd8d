-- PurchaseReturnDataMethod.SelectLastRate (frm_PurchaseReturn, barcode entry): goods go back at
-- the rate they were bought at, so this is the item with its last purchase rates (sp_last_purchase).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_last_purchase_Return(IN company_id VARCHAR(64), IN item_id VARCHAR(64))
BEGIN
  CALL sp_last_purchase(company_id, item_id);
END$$
DELIMITER ;
