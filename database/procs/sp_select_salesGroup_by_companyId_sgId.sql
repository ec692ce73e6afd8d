-- SalesGroupMethod.salesGroup_by_companyId_sgId (lib_sales.frm_SalesGroup): one sales group of
-- the company by id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_salesGroup_by_companyId_sgId(IN company_id VARCHAR(64),
  IN sg_id VARCHAR(64))
BEGIN
  SELECT g.sg_id, g.company_id, g.group_name, g.sg_desc, g.status, g.`text`
  FROM sales_group g
  WHERE g.company_id = company_id AND g.sg_id = sg_id;
END$$
DELIMITER ;
