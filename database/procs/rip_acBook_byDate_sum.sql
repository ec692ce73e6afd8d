-- PrintMethod.GetAccountbookSum (frm_AccountBook): the sums of RPT_acBook_byDate's rows for the
-- same date and flags: Debit, Credit and Balance.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_acBook_byDate_sum(IN `date` DATETIME, IN company_id VARCHAR(64), IN isMasterAcc INT, IN isDealerAcc INT,
  IN isUserAcc INT, IN isCustomerAcc INT, IN isEmployeeAcc INT)
BEGIN
  SELECT CAST(IFNULL(SUM(p.debit), 0) AS DECIMAL(18,2)) AS Debit, CAST(IFNULL(SUM(p.credit), 0) AS DECIMAL(18,2)) AS Credit,
         CAST(IFNULL(SUM(p.debit - p.credit), 0) AS DECIMAL(18,2)) AS Balance
  FROM acc_postings p
  WHERE p.company_id = company_id AND p.`date` <= `date`
    AND ((p.kind = 'Master' AND isMasterAcc = 1) OR (p.kind = 'User' AND isUserAcc = 1) OR (p.kind = 'Customer' AND isCustomerAcc = 1)
         OR (p.kind = 'Dealer' AND isDealerAcc = 1) OR (p.kind = 'Employee' AND isEmployeeAcc = 1));
END$$
DELIMITER ;
