-- UserInfoMethod.Insert (UserConfiglib.frm_UserManage): one login user; user name and password
-- arrive encoded as the login compares them (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_userInfo(IN user_info_id VARCHAR(64), IN company_id VARCHAR(64),
  IN user_id VARCHAR(64), IN username VARCHAR(500), IN password VARCHAR(500), IN user_type VARCHAR(50),
  IN emp_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  INSERT INTO user_info (user_info_id, company_id, user_id, username, password, user_type, emp_id, status)
  VALUES (user_info_id, company_id, user_id, username, password, user_type, emp_id, status);
END$$
DELIMITER ;
