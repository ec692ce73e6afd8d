-- UserAccountsMethod.statusdelete (Frm_UserAccounts' Delete): the account is deactivated (status
-- 'Delete'); its ledger rows stay, and no list offers it any more.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_useraccount_deletestatus(IN user_ac_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE user_accounts u SET u.status = 'Delete' WHERE u.user_ac_id = user_ac_id AND u.company_id = company_id;
END$$
DELIMITER ;
