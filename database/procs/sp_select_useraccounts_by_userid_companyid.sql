-- UserAccountsMethod.select_useraccounts_by_useraccountid_companyid (Frm_UserAccounts): one account.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_useraccounts_by_userid_companyid(IN user_ac_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT u.user_ac_id, u.company_id, u.am_id, u.acc_name, u.acc_desc, u.`date`, u.status
  FROM user_accounts u WHERE u.user_ac_id = user_ac_id AND u.company_id = company_id;
END$$
DELIMITER ;
