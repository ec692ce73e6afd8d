-- EmployeeMethod.Update(data) (frm_EmployeeManagement): saves one employee's details; the status stays (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_employeeall(IN emp_id VARCHAR(64), IN emp_name VARCHAR(200), IN dob DATETIME,
  IN adrs VARCHAR(1000), IN phone VARCHAR(100), IN qualification VARCHAR(200), IN doj DATETIME,
  IN designation VARCHAR(200), IN salary_amt VARCHAR(50))
BEGIN
  UPDATE employee e SET e.emp_name = emp_name, e.dob = dob, e.adrs = adrs, e.phone = phone,
    e.qualification = qualification, e.doj = doj, e.designation = designation,
    e.salary_amt = CAST(IFNULL(NULLIF(salary_amt, ''), '0') AS DECIMAL(18,2))
  WHERE e.emp_id = emp_id;
END$$
DELIMITER ;
