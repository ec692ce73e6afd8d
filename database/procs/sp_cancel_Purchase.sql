-- PurchaseInfoMethod.Cancel (frm_PurchaseSearch): the purchase and its lines become 'Cancel', so
-- their quantities leave the stock and the bill is no longer owed to the dealer. The header update
-- comes last: its row count is the result.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_cancel_Purchase(IN pur_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE purchase_data d SET d.status = 'Cancel' WHERE d.pur_info_id = pur_info_id AND d.company_id = company_id;
  UPDATE purchase_info p SET p.status = 'Cancel' WHERE p.pur_info_id = pur_info_id AND p.company_id = company_id;
END$$
DELIMITER ;
