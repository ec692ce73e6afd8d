-- CustomerGroupMethod.Update(data): name, description, type and percentage of one customer
-- group (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_CustomerGroup(IN cg_id VARCHAR(64), IN cg_name VARCHAR(200),
  IN cg_discription VARCHAR(500), IN cg_type VARCHAR(50), IN cg_per VARCHAR(50))
BEGIN
  UPDATE customer_group g SET g.cg_name = cg_name, g.cg_discription = cg_discription, g.cg_type = cg_type,
    g.cg_per = cg_per
  WHERE g.cg_id = cg_id;
END$$
DELIMITER ;
