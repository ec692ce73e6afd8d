-- UserAccountsMethod.Insert (Frm_UserAccounts): a new account of the company under account group
-- @am_id (Cash, Bank, Income, Expense, ...).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_useraccounts(IN user_ac_id VARCHAR(64), IN company_id VARCHAR(64), IN am_id VARCHAR(64),
  IN acc_name VARCHAR(200), IN acc_desc VARCHAR(500), IN `date` DATETIME, IN status VARCHAR(20))
BEGIN
  INSERT INTO user_accounts (user_ac_id, company_id, am_id, acc_name, acc_desc, `date`, status)
  VALUES (user_ac_id, company_id, am_id, acc_name, acc_desc, IFNULL(`date`, NOW()), status);
END$$
DELIMITER ;
