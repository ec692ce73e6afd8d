-- UserInfoMethod.selectallusers_status (UserConfiglib.frm_UserManage's grid): the users with a
-- status, with their employee's name (emp_name, empty when none).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_all_user_status(IN status VARCHAR(20))
BEGIN
  SELECT u.user_info_id, u.company_id, u.user_id, u.username, u.password, u.user_type, u.emp_id, u.status,
         IFNULL(e.emp_name, '') AS emp_name
  FROM user_info u
  LEFT JOIN employee e ON e.emp_id = u.emp_id AND e.company_id = u.company_id
  WHERE u.status = status
  ORDER BY u.user_info_id;
END$$
DELIMITER ;
