-- SalesMethod.AccountBook (frm_AccountBook, Accounts > Statements > Account book): the balance as
-- on @date of each account with postings (acc_postings) whose class is ticked by its flag (1):
-- isMasterAcc account groups, isUserAcc the shop's accounts, isCustomerAcc customers, isDealerAcc
-- dealers, isEmployeeAcc employees; by class and name: Account, Type, Debit, Credit (all its
-- debits and credits up to @date) and Balance (Debit - Credit).
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_acBook_byDate(IN `date` DATETIME, IN company_id VARCHAR(64), IN isMasterAcc INT, IN isDealerAcc INT,
  IN isUserAcc INT, IN isCustomerAcc INT, IN isEmployeeAcc INT)
BEGIN
  SELECT p.acc_name AS Account, p.kind AS `Type`, CAST(SUM(p.debit) AS DECIMAL(18,2)) AS Debit,
         CAST(SUM(p.credit) AS DECIMAL(18,2)) AS Credit, CAST(SUM(p.debit - p.credit) AS DECIMAL(18,2)) AS Balance
  FROM acc_postings p
  WHERE p.company_id = company_id AND p.`date` <= `date`
    AND ((p.kind = 'Master' AND isMasterAcc = 1) OR (p.kind = 'User' AND isUserAcc = 1) OR (p.kind = 'Customer' AND isCustomerAcc = 1)
         OR (p.kind = 'Dealer' AND isDealerAcc = 1) OR (p.kind = 'Employee' AND isEmployeeAcc = 1))
  GROUP BY p.acc, p.acc_name, p.kind
  ORDER BY p.kind, p.acc_name;
END$$
DELIMITER ;
