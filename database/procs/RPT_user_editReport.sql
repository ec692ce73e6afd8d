-- SalesMethod.select_print_useredit (frm_usereditReport, Reports > User > Editing Report): the
-- company's data change records (data_change_tracking_data) between date1 and date2; AllUser '1' =
-- every user, '0' = the user whose user_id (the combo's value) is user_id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_user_editReport(IN AllUser VARCHAR(10), IN company_id VARCHAR(64), IN user_id VARCHAR(64),
  IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT d.date_time AS `date`, DATE_FORMAT(d.date_time, '%H:%i:%s') AS logintime_,
         CONCAT_WS(' ', d.changesmade, NULLIF(CONCAT_WS(' -> ', d.oldvalue, d.newvalue), '')) AS remarks
  FROM data_change_tracking_data d
  LEFT JOIN user_info u ON u.user_info_id = d.user_id
  WHERE d.company_id = company_id AND d.date_time BETWEEN date1 AND date2
    AND (AllUser = '1' OR u.user_id = user_id OR d.user_id = user_id)
  ORDER BY d.date_time;
END$$
DELIMITER ;
