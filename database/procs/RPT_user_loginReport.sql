-- SalesMethod.select_print_userlogin (frm_userloginreport, Reports > User > Login Report): the
-- company's login records between date1 and date2; AllUser '1' = every user, '0' = the user whose
-- user_id (the combo's value) is user_id (login.user_id holds user_info_id).
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_user_loginReport(IN AllUser VARCHAR(10), IN company_id VARCHAR(64), IN user_id VARCHAR(64),
  IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT DATE_FORMAT(l.logintime, '%d-%m-%Y %H:%i:%s') AS logintime, l.remarks,
         IFNULL(e.emp_name, u.user_id) AS user_
  FROM login l
  LEFT JOIN user_info u ON u.user_info_id = l.user_id
  LEFT JOIN employee e ON e.emp_id = u.emp_id AND e.company_id = u.company_id
  WHERE l.company_id = company_id AND l.logintime BETWEEN date1 AND date2
    AND (AllUser = '1' OR u.user_id = user_id OR l.user_id = user_id)
  ORDER BY l.logintime;
END$$
DELIMITER ;
