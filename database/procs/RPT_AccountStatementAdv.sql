-- SalesMethod.GetAccountStatementAdv (frm_accountstatementAdv, Reports > Account >
-- Statement(Advanced)): RPT_AccountStatement's statement with the other account of each posting
-- (Account) and its bill number (No) in columns of their own.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_AccountStatementAdv(IN fromdate DATETIME, IN todate DATETIME, IN Acc_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DECLARE opening DECIMAL(18,2);
  SELECT IFNULL(SUM(p.debit - p.credit), 0) INTO opening FROM acc_postings p
   WHERE p.company_id = company_id AND p.acc = Acc_id AND p.`date` < fromdate;
  SELECT t.`Date`, t.Particulars, t.Account, t.`No`, t.Debit, t.Credit, t.Balance
  FROM (SELECT fromdate AS `Date`, 'Opening Balance' AS Particulars, CAST(NULL AS CHAR(200)) AS Account, CAST(NULL AS SIGNED) AS `No`,
               CAST(NULL AS DECIMAL(18,2)) AS Debit, CAST(NULL AS DECIMAL(18,2)) AS Credit, opening AS Balance, 0 AS k, NULL AS n
        UNION ALL
        SELECT p.`date`, p.particulars, p.other_name, p.inv_no, p.debit, p.credit,
               CAST(opening + SUM(p.debit - p.credit) OVER (ORDER BY p.`date`, p.ref, p.debit ROWS UNBOUNDED PRECEDING) AS DECIMAL(18,2)),
               1, ROW_NUMBER() OVER (ORDER BY p.`date`, p.ref, p.debit)
          FROM acc_postings p WHERE p.company_id = company_id AND p.acc = Acc_id AND p.`date` BETWEEN fromdate AND todate
        UNION ALL
        SELECT todate, 'Closing Balance', NULL, NULL, CAST(IFNULL(SUM(p.debit), 0) AS DECIMAL(18,2)), CAST(IFNULL(SUM(p.credit), 0) AS DECIMAL(18,2)),
               CAST(opening + IFNULL(SUM(p.debit - p.credit), 0) AS DECIMAL(18,2)), 2, NULL
          FROM acc_postings p WHERE p.company_id = company_id AND p.acc = Acc_id AND p.`date` BETWEEN fromdate AND todate) t
  ORDER BY t.k, t.n;
END$$
DELIMITER ;
