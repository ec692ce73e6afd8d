-- ItemsMethod.GetBarcodeFrom (lib_pr.frm_BarcodeSearch): the extra barcodes of one item (the grid
-- binds barCode and item_id).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_barcode_by_item(IN item_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT b.item_id, b.barCode
  FROM item_barcode b
  WHERE b.item_id = item_id AND b.company_id = company_id
  ORDER BY b.barcode_id;
END$$
DELIMITER ;
