-- TaxGroupMethod.Update(id, status): the status of one tax group (Active, Inactive, Delete).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_updatetaxgroup_bytaxgrpid_status(IN tax_grp_id VARCHAR(64),
  IN status VARCHAR(20))
BEGIN
  UPDATE tax_group t SET t.status = status WHERE t.tax_grp_id = tax_grp_id;
END$$
DELIMITER ;
