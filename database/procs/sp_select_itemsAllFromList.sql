-- ItemsMethod.ItemsAllFromList: the items of one item group of the company with the status (the
-- item tiles of the touch panels and of lib_pr.frm_ItemImages).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_itemsAllFromList(IN company_id VARCHAR(64), IN status VARCHAR(20), IN item_grp_id VARCHAR(64))
BEGIN
  SELECT i.item_id, i.item_name, i.item_grp_id, i.tax_grp_id, i.itemCode, i.barCode, i.unit,
         i.MRP, i.purchaseAt, i.status
  FROM items i
  WHERE i.company_id = company_id AND i.status = status AND i.item_grp_id = item_grp_id
  ORDER BY i.item_name;
END$$
DELIMITER ;
