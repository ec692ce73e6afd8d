-- SalesMethod.GetDayBook (frm_DayBookReport, Reports > Day Book): every posting of the day of
-- @date (acc_postings), account by account: the account (Acc_id), the posting's reference
-- (ledger_id), date, the other account (ToName), particulars_, Debit, Credit; each account ends
-- with a row 'Total ' (the screen marks it) of its debits and credits.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_DayBook_(IN `date` DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT t.Acc_id, t.ledger_id, t.`date`, t.ToName, t.particulars_, t.Debit, t.Credit
  FROM (SELECT p.acc AS Acc_id, p.ref AS ledger_id, p.`date`, p.other_name AS ToName,
               CONCAT(p.acc_name, ' : ', IFNULL(p.particulars, ''), IF(p.inv_no IS NULL, '', CONCAT(' ', p.inv_no))) AS particulars_,
               CAST(p.debit AS DECIMAL(18,2)) AS Debit, CAST(p.credit AS DECIMAL(18,2)) AS Credit, 0 AS k
          FROM acc_postings p WHERE p.company_id = company_id AND DATE(p.`date`) = DATE(`date`)
        UNION ALL
        SELECT p.acc, NULL, NULL, NULL, 'Total ', CAST(SUM(p.debit) AS DECIMAL(18,2)), CAST(SUM(p.credit) AS DECIMAL(18,2)), 1
          FROM acc_postings p WHERE p.company_id = company_id AND DATE(p.`date`) = DATE(`date`)
         GROUP BY p.acc) t
  ORDER BY t.Acc_id, t.k, t.`date`, t.particulars_;
END$$
DELIMITER ;
