-- ItemsMethod.insert_barcode (lib_pr.frm_BarcodeSearch, and the bill grids' "Link With Another
-- Product?"): one more barcode of an item. The row count is the caller's success.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_barcode(IN item_id VARCHAR(64), IN company_id VARCHAR(64), IN barcode VARCHAR(200))
BEGIN
  INSERT INTO item_barcode (item_id, company_id, barCode) VALUES (item_id, company_id, barcode);
END$$
DELIMITER ;
