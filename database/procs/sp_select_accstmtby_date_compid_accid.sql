-- LedgerMethodcs.selectaccstmt_by_dates (frm_accountstatementWithSum, Reports > Account >
-- Statement (With Balance)): the postings of account @Acc_id dated fromdate..todate
-- (acc_postings), oldest first, each with the other account and the running Balance (from the
-- balance before fromdate); rip_AccountStatementSum gives its sums.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_accstmtby_date_compid_accid(IN fromdate DATETIME, IN todate DATETIME, IN Acc_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DECLARE opening DECIMAL(18,2);
  SELECT IFNULL(SUM(p.debit - p.credit), 0) INTO opening FROM acc_postings p
   WHERE p.company_id = company_id AND p.acc = Acc_id AND p.`date` < fromdate;
  SELECT p.`date` AS `Date`, CONCAT(IFNULL(p.particulars, ''), IF(p.inv_no IS NULL, '', CONCAT(' ', p.inv_no))) AS Particulars,
         p.other_name AS Account, CAST(p.debit AS DECIMAL(18,2)) AS Debit, CAST(p.credit AS DECIMAL(18,2)) AS Credit,
         CAST(opening + SUM(p.debit - p.credit) OVER (ORDER BY p.`date`, p.ref, p.debit ROWS UNBOUNDED PRECEDING) AS DECIMAL(18,2)) AS Balance
  FROM acc_postings p
  WHERE p.company_id = company_id AND p.acc = Acc_id AND p.`date` BETWEEN fromdate AND todate
  ORDER BY p.`date`, p.ref, p.debit;
END$$
DELIMITER ;
