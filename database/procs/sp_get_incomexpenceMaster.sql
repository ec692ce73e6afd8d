-- AdvancedReport.AccountMethod.GetIncomeExpence (frm_Income / frm_Expence's heads): the account
-- group named @AccType ('Income' or 'Expense') and the active accounts under it (acc_id, acc_name).
-- The method sends no company, so the accounts of every company are listed.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_incomexpenceMaster(IN AccType VARCHAR(50))
BEGIN
  SELECT CAST(m.am_id AS CHAR) AS acc_id, m.acc_name FROM acc_master m WHERE m.acc_name = AccType
  UNION ALL
  SELECT u.user_ac_id, u.acc_name FROM user_accounts u JOIN acc_master m ON CAST(m.am_id AS CHAR) = u.am_id
   WHERE m.acc_name = AccType AND u.status = 'Active';
END$$
DELIMITER ;
