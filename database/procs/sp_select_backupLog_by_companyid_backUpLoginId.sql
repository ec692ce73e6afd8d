-- BackUpLogMethod.select_backupLog_by_companyid_backUpLoginId: one backup-log row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_backupLog_by_companyid_backUpLoginId(IN company_id VARCHAR(64),
  IN backup_log_id VARCHAR(64))
BEGIN
  SELECT b.backup_log_id, b.company_id, b.`time`, b.action, b.remark, b.status
  FROM backup_log b WHERE b.company_id = company_id AND b.backup_log_id = backup_log_id;
END$$
DELIMITER ;
