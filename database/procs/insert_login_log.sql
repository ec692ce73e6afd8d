-- SpecialMethod.InsertLoginReport (frm_login2): one login record (1 row affected = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE insert_login_log(IN company_id VARCHAR(64), IN login_id VARCHAR(64),
  IN logintime DATETIME, IN user_id VARCHAR(64), IN remarks VARCHAR(500))
BEGIN
  INSERT INTO login (login_id, company_id, user_id, logintime, remarks)
  VALUES (login_id, company_id, user_id, COALESCE(logintime, NOW()), remarks);
END$$
DELIMITER ;
