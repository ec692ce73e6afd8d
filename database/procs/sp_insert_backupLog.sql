-- BackUpLogMethod.Insert / SpecialMethod.InsertBackuplog (GenConfig.frm_AutoBackup): one backup-log row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_backupLog(IN company_id VARCHAR(64), IN backup_log_id VARCHAR(64),
  IN `time` DATETIME, IN action VARCHAR(200), IN remark VARCHAR(1000), IN status VARCHAR(20))
BEGIN
  INSERT INTO backup_log (backup_log_id, company_id, `time`, action, remark, status)
  VALUES (backup_log_id, company_id, COALESCE(`time`, NOW()), action, remark, COALESCE(status, 'Active'));
END$$
DELIMITER ;
