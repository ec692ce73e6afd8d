-- SalesGroupMethod.salesGroup_by_companyId_status: the sales groups of the bill screens' combo
-- (DisplayMember group_name, ValueMember sg_id).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_salesGroup_by_companyId_status(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT g.sg_id, g.company_id, g.group_name, g.sg_desc, g.status, g.`text`
  FROM sales_group g
  WHERE g.company_id = company_id AND g.status = status
  ORDER BY g.group_name;
END$$
DELIMITER ;
