-- EmployeeMethod.select_employee_by_companyId_status (frm_EmployeeManagement's grid): a
-- company's employees with a status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_employee_by_companyId_status(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT e.company_id, e.emp_id, e.emp_name, e.dob, e.adrs, e.phone, e.qualification, e.doj,
         e.designation, e.salary_amt, e.status
  FROM employee e
  WHERE e.company_id = company_id AND e.status = status
  ORDER BY e.emp_name;
END$$
DELIMITER ;
