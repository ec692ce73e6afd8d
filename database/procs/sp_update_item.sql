-- ItemsMethod.Update(data) (lib_pr.frm_newItem opened by the stock item master): one item's
-- group, name, tax group, descriptions, opening stock, unit, rates and codes (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_item(IN item_id VARCHAR(64), IN item_grp_id VARCHAR(64),
  IN item_name VARCHAR(300), IN tax_grp_id VARCHAR(64), IN item_desc VARCHAR(1000), IN item_desc2 VARCHAR(1000),
  IN opening_stock VARCHAR(50), IN unit VARCHAR(50), IN MRP VARCHAR(50), IN purchaseAt VARCHAR(50),
  IN barCode VARCHAR(200), IN itemCode VARCHAR(100), IN minRate VARCHAR(50), IN reorder VARCHAR(50))
BEGIN
  UPDATE items i SET i.item_grp_id = item_grp_id, i.item_name = item_name, i.tax_grp_id = tax_grp_id,
    i.item_desc = item_desc, i.item_desc2 = item_desc2, i.opening_stock = opening_stock, i.unit = unit,
    i.MRP = MRP, i.purchaseAt = purchaseAt, i.barCode = barCode, i.itemCode = itemCode,
    i.minRate = minRate, i.Reorder = reorder
  WHERE i.item_id = item_id;
END$$
DELIMITER ;
