-- TaxGroupMethod.select_taxGroup_status: the company's tax groups of a status (the tax group
-- master's grid; 'Active' fills the item group master's tax group list).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_taxGroup_status(IN company_id VARCHAR(64),
  IN status VARCHAR(20))
BEGIN
  SELECT t.tax_grp_id, t.company_id, t.taxname, t.tax_percentage, t.tax_grp_desc, t.status, t.cess
  FROM tax_group t
  WHERE t.company_id = company_id AND t.status = status
  ORDER BY t.taxname;
END$$
DELIMITER ;
