-- UserInfoMethod.selectuser_password_chk(comp_id, username, password): the user of one company
-- whose encoded name and password match (used to confirm the current password).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_userInfo_by_companyId_username_password(
  IN username VARCHAR(500), IN company_id VARCHAR(64), IN password VARCHAR(500))
BEGIN
  SELECT u.user_info_id, u.company_id, u.user_id, u.username, u.password, u.user_type, u.emp_id, u.status
  FROM user_info u
  WHERE u.company_id = company_id AND u.username = username AND u.password = password;
END$$
DELIMITER ;
