-- SalaryData_Method.Insert (Employee > Salary > Allocate): the salary due to an employee for a
-- period. Allocations are the salary_data rows without a paying account (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_salaryData_(IN company_id VARCHAR(64), IN salary_data_id VARCHAR(64), IN emp_id VARCHAR(64),
  IN fromdate DATETIME, IN todate DATETIME, IN `date` DATETIME, IN amount VARCHAR(50), IN status VARCHAR(20))
BEGIN
  INSERT INTO salary_data (salary_data_id, company_id, emp_id, fromdate, todate, `date`, amount, status, acc_id)
  VALUES (salary_data_id, company_id, emp_id, fromdate, todate, `date`, CAST(IFNULL(NULLIF(amount, ''), '0') AS DECIMAL(18,2)), status, NULL);
END$$
DELIMITER ;
