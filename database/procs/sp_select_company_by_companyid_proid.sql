-- CompanyMethod.company_by_companyid_proid: the company row only when its pro_id match.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_company_by_companyid_proid(IN company_id VARCHAR(64), IN pro_id VARCHAR(200))
BEGIN
  SELECT c.company_id, c.company_name, c.company_date, c.company_desc,
         c.billing_t1, c.billing_t2, c.billing_t3, c.billing_t4, c.billing_t5,
         c.pro_code, c.pro_id, c.act_code, c.status, c.TIN, c.CST, c.REG
  FROM company c
  WHERE c.company_id = company_id AND c.pro_id = pro_id;
END$$
DELIMITER ;
