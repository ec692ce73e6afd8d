-- TaxGroupMethod.Insert (lib_pr.frm_TaxGroupManagement): one new tax group; the caller reads
-- success from the row count.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_taxGroup(IN tax_grp_id VARCHAR(64),
  IN company_id VARCHAR(64), IN taxname VARCHAR(200), IN tax_percentage VARCHAR(50),
  IN tax_grp_desc VARCHAR(500), IN status VARCHAR(20), IN cess VARCHAR(50))
BEGIN
  INSERT INTO tax_group (tax_grp_id, company_id, taxname, tax_percentage, tax_grp_desc, status, cess)
  VALUES (tax_grp_id, company_id, taxname, tax_percentage, tax_grp_desc, status, cess);
END$$
DELIMITER ;
