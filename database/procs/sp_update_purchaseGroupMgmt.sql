-- PurchaseGroupMethod.Update(data): name and description of one purchase group (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_purchaseGroupMgmt(IN pg_name VARCHAR(200), IN pg_desc VARCHAR(500), IN pg_id VARCHAR(64))
BEGIN
  UPDATE purchase_group g SET g.pg_name = pg_name, g.pg_desc = pg_desc
  WHERE g.pg_id = pg_id;
END$$
DELIMITER ;
