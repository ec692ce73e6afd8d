-- UserInfoMethod.selectuser_password_chk(username, password) (frm_login2): the user whose
-- encoded name and password match. The login reads username, password, user_info_id,
-- company_id, status and user_type, and checks status itself (so inactive users are returned).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_userInfo(IN username VARCHAR(500), IN password VARCHAR(500))
BEGIN
  SELECT u.user_info_id, u.company_id, u.user_id, u.username, u.password, u.user_type, u.emp_id, u.status
  FROM user_info u
  WHERE u.username = username AND u.password = password;
END$$
DELIMITER ;
