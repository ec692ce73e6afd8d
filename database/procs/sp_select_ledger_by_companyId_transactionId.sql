-- LedgerMethodcs.select_ledger_by_companyId_transactionId (frm_Transfer's list, transaction
-- 'Transfer'): the active ledger rows of the transaction, newest first, with the names of the
-- accounts debited (to) and credited (from).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_ledger_by_companyId_transactionId(IN company_id VARCHAR(64), IN transaction_id VARCHAR(64))
BEGIN
  SELECT l.ledger_id, l.company_id, l.transaction_id, l.`date`, l.particulars, l.DR, l.CR, l.amount, l.ref, l.status,
         COALESCE((SELECT u.acc_name FROM user_accounts u WHERE u.user_ac_id = l.CR),
                  (SELECT m.acc_name FROM acc_master m WHERE CAST(m.am_id AS CHAR) = l.CR)) AS from_name,
         COALESCE((SELECT u.acc_name FROM user_accounts u WHERE u.user_ac_id = l.DR),
                  (SELECT m.acc_name FROM acc_master m WHERE CAST(m.am_id AS CHAR) = l.DR)) AS to_name
  FROM ledger l
  WHERE l.company_id = company_id AND l.transaction_id = transaction_id AND l.status = 'Active'
  ORDER BY l.`date` DESC, l.ledger_id DESC;
END$$
DELIMITER ;
