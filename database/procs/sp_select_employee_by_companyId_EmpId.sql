-- EmployeeMethod.select_employee_by_companyId_EmpId (frm_EmployeeManagement): one employee.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_employee_by_companyId_EmpId(IN company_id VARCHAR(64), IN emp_id VARCHAR(64))
BEGIN
  SELECT e.company_id, e.emp_id, e.emp_name, e.dob, e.adrs, e.phone, e.qualification, e.doj,
         e.designation, e.salary_amt, e.status
  FROM employee e
  WHERE e.company_id = company_id AND e.emp_id = emp_id;
END$$
DELIMITER ;
