-- IncomeMethod.select_income_by_date_companyid_type_status (frm_Income / frm_Expence's list): the
-- vouchers of the type and status on the calendar day of @date, with the head's and the account's name.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_income_by_date_companyid_type_status(IN `date` DATETIME, IN company_id VARCHAR(64),
  IN `type` VARCHAR(50), IN status VARCHAR(20))
BEGIN
  SELECT i.income_id, i.`date`, i.income_desc, i.amount, i.`type`, i.status, i.accCash, i.accInEx,
         COALESCE((SELECT u.acc_name FROM user_accounts u WHERE u.user_ac_id = i.accInEx),
                  (SELECT m.acc_name FROM acc_master m WHERE CAST(m.am_id AS CHAR) = i.accInEx)) AS head_name,
         COALESCE((SELECT u.acc_name FROM user_accounts u WHERE u.user_ac_id = i.accCash),
                  (SELECT m.acc_name FROM acc_master m WHERE CAST(m.am_id AS CHAR) = i.accCash)) AS account_name
  FROM income i
  WHERE i.company_id = company_id AND i.`type` = `type` AND i.status = status AND DATE(i.`date`) = DATE(`date`)
  ORDER BY i.`date`, i.income_id;
END$$
DELIMITER ;
