-- CustomerGroupMethod.salesGroup_by_companyId_cgId (frm_Sales/frm_EditSales load_group_info): one
-- customer group of the company; the bill reads its cg_type and cg_per.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_CustomerGroup_cg_id_comp_id(IN company_id VARCHAR(64), IN cg_id VARCHAR(64))
BEGIN
  SELECT g.cg_id, g.company_id, g.cg_name, g.cg_per, g.cg_type, g.cg_status, g.cg_discription
  FROM customer_group g
  WHERE g.company_id = company_id AND g.cg_id = cg_id;
END$$
DELIMITER ;
