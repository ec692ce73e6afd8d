-- AccountMasterMethod.select_all_from_accountmaster (Frm_UserAccounts' group list): the account
-- groups (Cash, Bank, Income, Expense, ...).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_all_from_accountmaster()
BEGIN
  SELECT CAST(m.am_id AS CHAR) AS am_id, m.acc_date, m.acc_name, m.acc_alias FROM acc_master m ORDER BY m.am_id;
END$$
DELIMITER ;
