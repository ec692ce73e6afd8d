-- ItemGroupMethod.Update(id, status): the status of one item group (Active, Inactive, Delete).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_itemGroupStatusChange(IN item_grp_id VARCHAR(64),
  IN status VARCHAR(20))
BEGIN
  UPDATE item_group g SET g.status = status WHERE g.item_grp_id = item_grp_id;
END$$
DELIMITER ;
