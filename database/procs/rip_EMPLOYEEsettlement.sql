-- EmployeeMethod.selectprint_salary (frm_employeestatement): an employee's active allocations
-- (credit: the salary due for a period, dated at the period's start) and payments (debit) between
-- the dates, in date order.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_EMPLOYEEsettlement(IN company_id VARCHAR(64), IN emp_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT t.date_, t.particulars, t.credit, t.debit
  FROM (SELECT s.fromdate AS date_, CONCAT('Salary ', DATE_FORMAT(s.fromdate, '%d-%m-%Y'), ' to ', DATE_FORMAT(s.todate, '%d-%m-%Y')) AS particulars,
               s.amount AS credit, CAST(0 AS DECIMAL(18,2)) AS debit
          FROM salary_data s
         WHERE s.company_id = company_id AND s.emp_id = emp_id AND s.status = 'Active' AND s.acc_id IS NULL
           AND s.fromdate BETWEEN date1 AND date2
        UNION ALL
        SELECT s.`date`, 'Salary Paid', CAST(0 AS DECIMAL(18,2)), s.amount
          FROM salary_data s
         WHERE s.company_id = company_id AND s.emp_id = emp_id AND s.status = 'Active' AND s.acc_id IS NOT NULL
           AND s.`date` BETWEEN date1 AND date2) t
  ORDER BY t.date_, t.debit;
END$$
DELIMITER ;
