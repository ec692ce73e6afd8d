-- ItemsMethod.SelectByIndex (lib_pr.frm_product_list2): active items of the company whose name,
-- item code or barcode contains the typed text; an empty text lists them all.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_item_by_Index(IN company_id VARCHAR(64), IN search VARCHAR(300))
BEGIN
  SELECT i.item_id, i.item_name, i.itemCode, i.barCode, i.unit, i.MRP, i.purchaseAt,
         i.item_grp_id, i.tax_grp_id
  FROM items i
  WHERE i.company_id = company_id AND i.status = 'Active'
    AND (IFNULL(search, '') = ''
         OR i.item_name LIKE CONCAT('%', search, '%')
         OR i.itemCode LIKE CONCAT('%', search, '%')
         OR i.barCode LIKE CONCAT('%', search, '%'))
  ORDER BY i.item_name;
END$$
DELIMITER ;
