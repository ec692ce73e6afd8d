-- UserInfoMethod.updatee (UserConfiglib.frm_UserManage): a user's encoded name and password, type
-- and employee (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_usermanageentries(IN username VARCHAR(500), IN password VARCHAR(500),
  IN user_type VARCHAR(50), IN emp_id VARCHAR(64), IN user_info_id VARCHAR(64))
BEGIN
  UPDATE user_info u SET u.username = username, u.password = password, u.user_type = user_type, u.emp_id = emp_id
  WHERE u.user_info_id = user_info_id;
END$$
DELIMITER ;
