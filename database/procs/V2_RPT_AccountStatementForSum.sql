-- SalesMethod.GetAccountStatementNoTotal (V2_customer_statement__report, Customer Account): one
-- row a posting of customer @Acc_id dated fromdate..todate, oldest first: his sales bills
-- (Debit) and their payments (Credit) (acc_postings); the screen runs the balance.
DELIMITER $$
CREATE OR REPLACE PROCEDURE V2_RPT_AccountStatementForSum(IN fromdate DATETIME, IN todate DATETIME, IN Acc_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT p.`date` AS date_, p.particulars AS particulars_, p.inv_no, CAST(p.debit AS DECIMAL(18,2)) AS Debit,
         CAST(p.credit AS DECIMAL(18,2)) AS Credit
  FROM acc_postings p
  WHERE p.company_id = company_id AND p.acc = Acc_id AND p.`date` BETWEEN fromdate AND todate
  ORDER BY p.`date`, p.debit = 0, p.inv_no;
END$$
DELIMITER ;
