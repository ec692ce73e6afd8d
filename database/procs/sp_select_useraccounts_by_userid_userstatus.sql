-- UserAccountsMethod.select_useraccounts_by_companyid_userstatus (Frm_UserAccounts' list): the
-- company's accounts with the status, with their group's name.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_useraccounts_by_userid_userstatus(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT u.user_ac_id, u.company_id, u.am_id, u.acc_name, u.acc_desc, u.`date`, u.status, m.acc_name AS group_name
  FROM user_accounts u LEFT JOIN acc_master m ON CAST(m.am_id AS CHAR) = u.am_id
  WHERE u.company_id = company_id AND u.status = status
  ORDER BY m.am_id, u.acc_name;
END$$
DELIMITER ;
