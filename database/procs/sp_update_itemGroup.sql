-- ItemGroupMethod.Update(data): name, tax group, description and percentage of one item group
-- (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_itemGroup(IN item_grp_id VARCHAR(64), IN item_grp_name VARCHAR(200),
  IN tax_grp_id VARCHAR(64), IN item_grp_desc VARCHAR(500), IN tax_percentage VARCHAR(50))
BEGIN
  UPDATE item_group g SET g.item_grp_name = item_grp_name, g.tax_grp_id = tax_grp_id,
    g.item_grp_desc = item_grp_desc, g.tax_percentage = tax_percentage
  WHERE g.item_grp_id = item_grp_id;
END$$
DELIMITER ;
