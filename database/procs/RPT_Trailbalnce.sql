-- SalesMethod.TrailBalance (frm_TrialBalance, Accounts > Statements > Trail Balance and Reports >
-- Account > Trail Balance): every account with postings dated date1..date2 (acc_postings), by
-- class and name, with its balance on its side (Debit when its debits are more, else Credit),
-- and a last row 'Total' whose two sides are equal.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_Trailbalnce(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT t.Account, t.`Type`, t.Debit, t.Credit
  FROM (SELECT p.acc_name AS Account, p.kind AS `Type`,
               CAST(GREATEST(SUM(p.debit - p.credit), 0) AS DECIMAL(18,2)) AS Debit,
               CAST(GREATEST(SUM(p.credit - p.debit), 0) AS DECIMAL(18,2)) AS Credit, 0 AS k
          FROM acc_postings p WHERE p.company_id = company_id AND p.`date` BETWEEN date1 AND date2
         GROUP BY p.acc, p.acc_name, p.kind
        UNION ALL
        SELECT 'Total', NULL, CAST(IFNULL(SUM(b.d), 0) AS DECIMAL(18,2)), CAST(IFNULL(SUM(b.c), 0) AS DECIMAL(18,2)), 1
          FROM (SELECT GREATEST(SUM(p.debit - p.credit), 0) AS d, GREATEST(SUM(p.credit - p.debit), 0) AS c
                  FROM acc_postings p WHERE p.company_id = company_id AND p.`date` BETWEEN date1 AND date2
                 GROUP BY p.acc) b) t
  ORDER BY t.k, t.`Type`, t.Account;
END$$
DELIMITER ;
