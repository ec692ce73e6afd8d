-- TaxGroupMethod.Update(data): name, percentage, description and cess of one tax group
-- (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_updatetaxgroup_bytaxgrpid(IN tax_grp_id VARCHAR(64),
  IN taxname VARCHAR(200), IN tax_percentage VARCHAR(50), IN tax_grp_desc VARCHAR(500),
  IN cess VARCHAR(50))
BEGIN
  UPDATE tax_group t SET t.taxname = taxname, t.tax_percentage = tax_percentage,
    t.tax_grp_desc = tax_grp_desc, t.cess = cess
  WHERE t.tax_grp_id = tax_grp_id;
END$$
DELIMITER ;
