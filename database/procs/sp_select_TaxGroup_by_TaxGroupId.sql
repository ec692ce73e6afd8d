-- TaxGroupMethod.TaxGroup_by_TaxGroupId (lib_pr.frm_TaxGroupManagement): one tax group by id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_TaxGroup_by_TaxGroupId(IN tax_grp_id VARCHAR(64))
BEGIN
  SELECT t.tax_grp_id, t.company_id, t.taxname, t.tax_percentage, t.tax_grp_desc, t.status, t.cess
  FROM tax_group t
  WHERE t.tax_grp_id = tax_grp_id;
END$$
DELIMITER ;
