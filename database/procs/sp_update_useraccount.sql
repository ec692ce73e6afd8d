-- UserAccountsMethod.Update(data) (Frm_UserAccounts): name, description and group of an account.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_useraccount(IN user_ac_id VARCHAR(64), IN acc_name VARCHAR(200), IN acc_desc VARCHAR(500),
  IN am_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE user_accounts u SET u.acc_name = acc_name, u.acc_desc = acc_desc, u.am_id = am_id
   WHERE u.user_ac_id = user_ac_id AND u.company_id = company_id;
END$$
DELIMITER ;
