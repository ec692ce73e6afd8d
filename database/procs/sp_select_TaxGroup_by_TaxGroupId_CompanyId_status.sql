-- TaxGroupMethod.TaxGroup_by_TaxGroupId_companyId_status: the tax groups of the company with the
-- status (combo boxes show taxname, keep tax_grp_id).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_TaxGroup_by_TaxGroupId_CompanyId_status(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT t.tax_grp_id, t.company_id, t.taxname, t.tax_percentage, t.tax_grp_desc, t.status, t.cess
  FROM tax_group t
  WHERE t.company_id = company_id AND t.status = status
  ORDER BY t.taxname;
END$$
DELIMITER ;
