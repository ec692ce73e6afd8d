-- PurchaseDataMethod/PurchaseReturnDataMethod/ManufactureMethod.Barcode: the active items of the
-- company whose own barcode is the scanned one, with their tax group's percentage. The bill grids load the row when there is one
-- and open lib_pr.frm_product_list2.showNow(barcode) on these rows when there are several.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_productByBarcode(IN company_id VARCHAR(64), IN barcode VARCHAR(200))
BEGIN
  SELECT i.item_id, i.item_name, i.itemCode, i.barCode, i.unit, i.MRP, i.purchaseAt,
         i.item_grp_id, i.tax_grp_id,
         CAST(IFNULL(g.tax_percentage, IFNULL(i.tax_percentage, 0)) AS DECIMAL(9,2)) AS tax_percentage
  FROM items i LEFT JOIN tax_group g ON g.tax_grp_id = i.tax_grp_id
  WHERE i.company_id = company_id AND i.status = 'Active' AND i.barCode = barcode
  ORDER BY i.item_name;
END$$
DELIMITER ;
