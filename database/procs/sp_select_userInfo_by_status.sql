-- UserInfoMethod.select_user (the user reports' combos): a company's users with a status. The
-- stored user name is encoded, so user_ (the text shown) is the employee's name, else the user id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_userInfo_by_status(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT u.user_info_id, u.company_id, u.user_id, u.user_type, u.emp_id, u.status,
         IFNULL(e.emp_name, u.user_id) AS user_
  FROM user_info u
  LEFT JOIN employee e ON e.emp_id = u.emp_id AND e.company_id = u.company_id
  WHERE u.company_id = company_id AND u.status = status
  ORDER BY user_;
END$$
DELIMITER ;
