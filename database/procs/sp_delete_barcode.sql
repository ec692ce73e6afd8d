-- ItemsMethod.delete_barcode (lib_pr.frm_BarcodeSearch): removes one extra barcode of an item (the
-- row count is the caller's success).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_barcode(IN item_id VARCHAR(64), IN company_id VARCHAR(64), IN barcode VARCHAR(200))
BEGIN
  DELETE FROM item_barcode
  WHERE item_barcode.item_id = item_id AND item_barcode.company_id = company_id AND item_barcode.barCode = barcode;
END$$
DELIMITER ;
