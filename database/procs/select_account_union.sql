-- PaymentMethod.Get_Accounts: the accounts a payment can go to in account group @am_id (cash
-- Config.cashAccountID, bank Config.BankAccountID): the group itself and the company's accounts
-- under it (DisplayMember acc_name, ValueMember acc_id).
DELIMITER $$
CREATE OR REPLACE PROCEDURE select_account_union(IN company_id VARCHAR(64), IN am_id VARCHAR(64))
BEGIN
  SELECT CAST(m.am_id AS CHAR) AS acc_id, m.acc_name FROM acc_master m WHERE CAST(m.am_id AS CHAR) = am_id
  UNION ALL
  SELECT u.user_ac_id, u.acc_name FROM user_accounts u
   WHERE u.company_id = company_id AND u.am_id = am_id AND IFNULL(u.status, 'Active') = 'Active';
END$$
DELIMITER ;
