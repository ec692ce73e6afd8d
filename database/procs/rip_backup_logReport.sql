-- PrintMethod.GetBackupReport / PrintMethod.Other.BackupReport (frm_backupReport, Administration >
-- Data > Report): the company's backup_log rows of the days of date1 through date2.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_backup_logReport(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT DATE_FORMAT(b.`time`, '%d-%m-%Y %H:%i:%s') AS time_, b.action, b.remark
  FROM backup_log b
  WHERE b.company_id = company_id AND DATE(b.`time`) BETWEEN DATE(date1) AND DATE(date2)
  ORDER BY b.`time`;
END$$
DELIMITER ;
