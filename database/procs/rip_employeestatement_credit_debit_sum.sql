-- EmployeeMethod.employeesalaryprinttotals_dates (frm_employeestatement): the totals of the rows
-- rip_EMPLOYEEsettlement lists for the same employee and dates, and the balance still due.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_employeestatement_credit_debit_sum(IN company_id VARCHAR(64), IN emp_id VARCHAR(64),
  IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT t.credit, t.debit, CAST(t.credit - t.debit AS DECIMAL(18,2)) AS balance
  FROM (SELECT CAST(IFNULL(SUM(IF(s.acc_id IS NULL, s.amount, 0)), 0) AS DECIMAL(18,2)) AS credit,
               CAST(IFNULL(SUM(IF(s.acc_id IS NULL, 0, s.amount)), 0) AS DECIMAL(18,2)) AS debit
          FROM salary_data s
         WHERE s.company_id = company_id AND s.emp_id = emp_id AND s.status = 'Active'
           AND IF(s.acc_id IS NULL, s.fromdate, s.`date`) BETWEEN date1 AND date2) t;
END$$
DELIMITER ;
