-- UserInfoMethod.updatepswd (UserConfiglib.frm_password): the encoded password of the user with
-- that encoded name (1 row = changed).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_userInfo_password(IN username VARCHAR(500), IN password VARCHAR(500))
BEGIN
  UPDATE user_info u SET u.password = password WHERE u.username = username;
END$$
DELIMITER ;
