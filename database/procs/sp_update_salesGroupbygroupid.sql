-- SalesGroupMethod.Update(data): name, description and invoice heading of one sales group
-- (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_salesGroupbygroupid(IN group_name VARCHAR(200),
  IN sg_id VARCHAR(64), IN sg_desc VARCHAR(500), IN `text` VARCHAR(1000))
BEGIN
  UPDATE sales_group g SET g.group_name = group_name, g.sg_desc = sg_desc, g.`text` = `text`
  WHERE g.sg_id = sg_id;
END$$
DELIMITER ;
