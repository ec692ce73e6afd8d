-- CompanyMethod.Insert: a new company with its first login user (username and passsword come
-- encoded as the login compares them). Reports the user row (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_company(IN company_id VARCHAR(64), IN company_name VARCHAR(200),
  IN company_date DATETIME, IN company_desc VARCHAR(500), IN billing_t1 VARCHAR(500),
  IN billing_t2 VARCHAR(500), IN billing_t3 VARCHAR(500), IN billing_t4 VARCHAR(500),
  IN billing_t5 VARCHAR(500), IN pro_code VARCHAR(200), IN pro_id VARCHAR(200), IN act_code VARCHAR(500),
  IN status VARCHAR(20), IN TIN VARCHAR(100), IN CST VARCHAR(100), IN REG VARCHAR(100),
  IN username VARCHAR(500), IN passsword VARCHAR(500), IN user_type VARCHAR(50))
BEGIN
  DECLARE uid VARCHAR(64) DEFAULT CONCAT(company_id, '-1');
  INSERT INTO company (company_id, company_name, company_date, company_desc, billing_t1, billing_t2,
    billing_t3, billing_t4, billing_t5, pro_code, pro_id, act_code, status, TIN, CST, REG)
  VALUES (company_id, company_name, COALESCE(company_date, NOW()), company_desc, billing_t1, billing_t2,
    billing_t3, billing_t4, billing_t5, pro_code, pro_id, act_code, status, TIN, CST, REG);
  INSERT INTO user_info (user_info_id, company_id, user_id, username, password, user_type, emp_id, status)
  VALUES (uid, company_id, uid, username, passsword, user_type, '0', 'Active');
END$$
DELIMITER ;
