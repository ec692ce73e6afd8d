-- SalesGroupMethod.Update(id, status): the status of one sales group (Active, Inactive, Delete).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_SalesGroupStatusChange(IN sg_id VARCHAR(64),
  IN status VARCHAR(20))
BEGIN
  UPDATE sales_group g SET g.status = status WHERE g.sg_id = sg_id;
END$$
DELIMITER ;
