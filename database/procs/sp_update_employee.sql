-- EmployeeMethod.Update(emp_id, status) (frm_EmployeeManagement's Delete): sets one employee's status (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_employee(IN emp_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  UPDATE employee e SET e.status = status WHERE e.emp_id = emp_id;
END$$
DELIMITER ;
