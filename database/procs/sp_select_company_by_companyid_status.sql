-- CompanyMethod.company_by_companyid_status: the company row only when its status match.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_company_by_companyid_status(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT c.company_id, c.company_name, c.company_date, c.company_desc,
         c.billing_t1, c.billing_t2, c.billing_t3, c.billing_t4, c.billing_t5,
         c.pro_code, c.pro_id, c.act_code, c.status, c.TIN, c.CST, c.REG
  FROM company c
  WHERE c.company_id = company_id AND c.status = status;
END$$
DELIMITER ;
