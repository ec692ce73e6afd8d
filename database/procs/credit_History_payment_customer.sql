-- SalesMethod.GetCreditReport (frm_CreditHistory, Reports > Account > Sales Receipt Statement):
-- the receipts from customers dated date1..date2 (acc_postings crediting a customer): Date, Name,
-- Bill No, the Account received into and the Amount, oldest first, and a last row 'Total'.
DELIMITER $$
CREATE OR REPLACE PROCEDURE credit_History_payment_customer(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT t.`Date`, t.Name, t.`Bill No`, t.Account, t.Amount
  FROM (SELECT p.`date` AS `Date`, p.acc_name AS Name, p.inv_no AS `Bill No`, p.other_name AS Account,
               CAST(p.credit AS DECIMAL(18,2)) AS Amount, 0 AS k
          FROM acc_postings p WHERE p.company_id = company_id AND p.kind = 'Customer' AND p.credit > 0 AND p.`date` BETWEEN date1 AND date2
        UNION ALL
        SELECT NULL, 'Total', NULL, NULL, CAST(IFNULL(SUM(p.credit), 0) AS DECIMAL(18,2)), 1
          FROM acc_postings p WHERE p.company_id = company_id AND p.kind = 'Customer' AND p.credit > 0 AND p.`date` BETWEEN date1 AND date2) t
  ORDER BY t.k, t.`Date`, t.Name;
END$$
DELIMITER ;
