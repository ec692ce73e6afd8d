-- CompanyMethod.Update (GenConfig.frm_CompanyInfo, GenConfig.frm_register): saves the company
-- profile (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_company(IN company_id VARCHAR(64), IN company_name VARCHAR(200),
  IN company_date DATETIME, IN company_desc VARCHAR(500), IN billing_t1 VARCHAR(500),
  IN billing_t2 VARCHAR(500), IN billing_t3 VARCHAR(500), IN billing_t4 VARCHAR(500),
  IN billing_t5 VARCHAR(500), IN pro_code VARCHAR(200), IN pro_id VARCHAR(200), IN act_code VARCHAR(500),
  IN status VARCHAR(20), IN TIN VARCHAR(100), IN CST VARCHAR(100), IN REG VARCHAR(100))
BEGIN
  UPDATE company c SET c.company_name = company_name, c.company_date = company_date,
    c.company_desc = company_desc, c.billing_t1 = billing_t1, c.billing_t2 = billing_t2,
    c.billing_t3 = billing_t3, c.billing_t4 = billing_t4, c.billing_t5 = billing_t5,
    c.pro_code = pro_code, c.pro_id = pro_id, c.act_code = act_code, c.status = status,
    c.TIN = TIN, c.CST = CST, c.REG = REG
  WHERE c.company_id = company_id;
END$$
DELIMITER ;
