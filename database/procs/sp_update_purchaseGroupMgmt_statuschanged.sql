-- PurchaseGroupMethod.Update(id, status): the status of one purchase group (Active, Inactive,
-- Delete).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_purchaseGroupMgmt_statuschanged(IN pg_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  UPDATE purchase_group g SET g.status = status WHERE g.pg_id = pg_id;
END$$
DELIMITER ;
