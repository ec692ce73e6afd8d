-- PurchaseDataMethod/PurchaseReturnDataMethod/ManufactureMethod.Barcode: the active items of the
-- company whose own barcode is the scanned one. The bill grids load the row when there is one
-- and open lib_pr.frm_product_list2.showNow(barcode) on these rows when there are several.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_productByBarcode(IN company_id VARCHAR(64), IN barcode VARCHAR(200))
BEGIN
  SELECT i.item_id, i.item_name, i.itemCode, i.barCode, i.unit, i.MRP, i.purchaseAt,
         i.item_grp_id, i.tax_grp_id
  FROM items i
  WHERE i.company_id = company_id AND i.status = 'Active' AND i.barCode = barcode
  ORDER BY i.item_name;
END$$
DELIMITER ;
