-- CompanyMethod.company_by_companyid: the company row (all CompanyData columns); empty when the
-- id is unknown. The login reads status, act_code, company_name, billing_t1..t5, TIN, CST, REG,
-- pro_code, pro_id; prints write the whole row out for the report.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_company(IN company_id VARCHAR(64))
BEGIN
  SELECT c.company_id, c.company_name, c.company_date, c.company_desc,
         c.billing_t1, c.billing_t2, c.billing_t3, c.billing_t4, c.billing_t5,
         c.pro_code, c.pro_id, c.act_code, c.status, c.TIN, c.CST, c.REG
  FROM company c
  WHERE c.company_id = company_id;
END$$
DELIMITER ;
