-- CustomerGroupMethod.salesGroup_by_companyId_status: the company's customer groups of a status
-- ('Active' fills the bill forms' customer-group list: cg_name shown, cg_id the value).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_CustomerGroup_cg_status_comp_id(IN company_id VARCHAR(64), IN cg_status VARCHAR(20))
BEGIN
  SELECT g.cg_id, g.company_id, g.cg_name, g.cg_per, g.cg_type, g.cg_status, g.cg_discription
  FROM customer_group g
  WHERE g.company_id = company_id AND g.cg_status = cg_status
  ORDER BY g.cg_name;
END$$
DELIMITER ;
