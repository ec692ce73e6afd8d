-- PrintMethod.GetAccountStatementSum (frm_accountstatementWithSum): the sums of account @Acc_id's
-- postings dated date1..date2 (acc_postings): Debit, Credit, and the Balance at date2 (all its
-- debits less credits up to then).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_AccountStatementSum(IN date1 DATETIME, IN date2 DATETIME, IN Acc_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT CAST(IFNULL(SUM(IF(p.`date` >= date1, p.debit, 0)), 0) AS DECIMAL(18,2)) AS Debit,
         CAST(IFNULL(SUM(IF(p.`date` >= date1, p.credit, 0)), 0) AS DECIMAL(18,2)) AS Credit,
         CAST(IFNULL(SUM(p.debit - p.credit), 0) AS DECIMAL(18,2)) AS Balance
  FROM acc_postings p
  WHERE p.company_id = company_id AND p.acc = Acc_id AND p.`date` <= date2;
END$$
DELIMITER ;
