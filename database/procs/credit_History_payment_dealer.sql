-- SalesMethod.GetCreditReportDealer (frm_CreditHistoryDealer, Reports > Account > Purchase Payment
-- Statement): the payments to dealers dated date1..date2 (acc_postings debiting a dealer): Date,
-- Name, Bill No, the Account paid from and the Amount, oldest first, and a last row 'Total'.
DELIMITER $$
CREATE OR REPLACE PROCEDURE credit_History_payment_dealer(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT t.`Date`, t.Name, t.`Bill No`, t.Account, t.Amount
  FROM (SELECT p.`date` AS `Date`, p.acc_name AS Name, p.inv_no AS `Bill No`, p.other_name AS Account,
               CAST(p.debit AS DECIMAL(18,2)) AS Amount, 0 AS k
          FROM acc_postings p WHERE p.company_id = company_id AND p.kind = 'Dealer' AND p.debit > 0 AND p.`date` BETWEEN date1 AND date2
        UNION ALL
        SELECT NULL, 'Total', NULL, NULL, CAST(IFNULL(SUM(p.debit), 0) AS DECIMAL(18,2)), 1
          FROM acc_postings p WHERE p.company_id = company_id AND p.kind = 'Dealer' AND p.debit > 0 AND p.`date` BETWEEN date1 AND date2) t
  ORDER BY t.k, t.`Date`, t.Name;
END$$
DELIMITER ;
