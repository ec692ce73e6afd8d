-- TaxGroupMethod.SelectTaxGroup: one tax group (the bill grids read its cess).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_TaxGroup_by_TaxGroupId_CompanyId(IN tax_grp_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT t.tax_grp_id, t.company_id, t.taxname, t.tax_percentage, t.tax_grp_desc, t.status,
         CAST(IFNULL(t.cess, 0) AS DECIMAL(9,2)) AS cess
  FROM tax_group t
  WHERE t.tax_grp_id = tax_grp_id AND t.company_id = company_id;
END$$
DELIMITER ;
