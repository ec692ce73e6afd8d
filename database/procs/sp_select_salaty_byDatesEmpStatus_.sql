-- SalaryData_Method.select (Allocate): an employee's allocations with a status whose period starts
-- between the dates.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_salaty_byDatesEmpStatus_(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64),
  IN status VARCHAR(20), IN emp_id VARCHAR(64))
BEGIN
  SELECT s.salary_data_id, s.emp_id, s.fromdate, s.todate, s.`date`, s.amount, s.status
  FROM salary_data s
  WHERE s.company_id = company_id AND s.emp_id = emp_id AND s.status = status AND s.acc_id IS NULL
    AND s.fromdate BETWEEN date1 AND date2
  ORDER BY s.fromdate;
END$$
DELIMITER ;
