-- PurchaseDataMethod/PurchaseReturnDataMethod/ManufactureMethod.BarcodeList: the active items
-- linked to the scanned barcode through their extra barcodes (item_barcode, written by
-- ItemsMethod.insert_barcode). Several rows open lib_pr.frm_product_list2.showNowList.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_productByBarcodeList(IN company_id VARCHAR(64), IN barcode VARCHAR(200))
BEGIN
  SELECT DISTINCT i.item_id, i.item_name, i.itemCode, b.barCode, i.unit, i.MRP, i.purchaseAt,
         i.item_grp_id, i.tax_grp_id
  FROM item_barcode b
  JOIN items i ON i.item_id = b.item_id
  WHERE b.company_id = company_id AND b.barCode = barcode AND i.status = 'Active'
  ORDER BY i.item_name;
END$$
DELIMITER ;
