-- PrintMethod.GetBackupReport / PrintMethod.Other.BackupReport (frm_backupReport, Administration >
-- Data > Report): the company's backup_log rows with time between date1 and date2.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_backup_logReport(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT DATE_FORMAT(b.`time`, '%d-%m-%Y %H:%i:%s') AS time_, b.action, b.remark
  FROM backup_log b
  WHERE b.company_id = company_id AND b.`time` BETWEEN date1 AND date2
  ORDER BY b.`time`;
END$$
DELIMITER ;
