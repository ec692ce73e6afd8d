-- CustomerGroupMethod.Update(id, status): the status of one customer group (Active, Inactive,
-- Delete).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_CustomerGroup_status(IN cg_id VARCHAR(64),
  IN cg_status VARCHAR(20))
BEGIN
  UPDATE customer_group g SET g.cg_status = cg_status WHERE g.cg_id = cg_id;
END$$
DELIMITER ;
