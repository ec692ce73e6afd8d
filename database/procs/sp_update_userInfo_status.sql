-- UserInfoMethod.update (UserConfiglib.frm_UserManage's Deactivate): a user's status; the login
-- lets in only "Active" users (1 row = changed).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_userInfo_status(IN user_info_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  UPDATE user_info u SET u.status = status WHERE u.user_info_id = user_info_id;
END$$
DELIMITER ;
