-- EmployeeMethod.Insert (frm_EmployeeManagement): one employee (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_employee(IN company_id VARCHAR(64), IN emp_id VARCHAR(64), IN emp_name VARCHAR(200),
  IN dob DATETIME, IN adrs VARCHAR(1000), IN phone VARCHAR(100), IN qualification VARCHAR(200), IN doj DATETIME,
  IN designation VARCHAR(200), IN salary_amt VARCHAR(50), IN status VARCHAR(20))
BEGIN
  INSERT INTO employee (emp_id, company_id, emp_name, dob, adrs, phone, qualification, doj, designation, salary_amt, status)
  VALUES (emp_id, company_id, emp_name, dob, adrs, phone, qualification, doj, designation,
          CAST(IFNULL(NULLIF(salary_amt, ''), '0') AS DECIMAL(18,2)), status);
END$$
DELIMITER ;
