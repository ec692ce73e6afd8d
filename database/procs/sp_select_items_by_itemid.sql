-- ItemsMethod.Items_by_ItemId (lib_pr.frm_newItem opened by the stock item master): one item.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_items_by_itemid(IN item_id VARCHAR(64))
BEGIN
  SELECT i.item_id, i.company_id, i.item_grp_id, i.item_name, i.tax_grp_id, i.item_desc, i.item_desc2,
         i.opening_stock, i.unit, i.tax_percentage, i.status, i.MRP, i.itemCode, i.barCode,
         i.purchaseAt, i.minRate, i.Reorder
  FROM items i
  WHERE i.item_id = item_id;
END$$
DELIMITER ;
