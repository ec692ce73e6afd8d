-- SalesMethod.GetAccountStatementBasic (frm_accountstatementBasic, Reports > Account >
-- Statement(Basic)): the postings of account @Acc_id dated fromdate..todate (acc_postings),
-- oldest first: Date, Particulars, Debit, Credit; no balance.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_AccountStatementBasic(IN fromdate DATETIME, IN todate DATETIME, IN Acc_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT p.`date` AS `Date`, CONCAT(IFNULL(p.particulars, ''), IF(p.inv_no IS NULL, '', CONCAT(' ', p.inv_no)), ' (', p.other_name, ')') AS Particulars,
         CAST(p.debit AS DECIMAL(18,2)) AS Debit, CAST(p.credit AS DECIMAL(18,2)) AS Credit
  FROM acc_postings p
  WHERE p.company_id = company_id AND p.acc = Acc_id AND p.`date` BETWEEN fromdate AND todate
  ORDER BY p.`date`, p.ref, p.debit;
END$$
DELIMITER ;
