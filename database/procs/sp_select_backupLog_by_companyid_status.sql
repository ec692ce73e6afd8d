-- BackUpLogMethod.select_backupLog_by_companyid_status: the company's backup log, newest first.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_backupLog_by_companyid_status(IN company_id VARCHAR(64),
  IN status VARCHAR(20))
BEGIN
  SELECT b.backup_log_id, b.company_id, b.`time`, b.action, b.remark, b.status
  FROM backup_log b WHERE b.company_id = company_id AND b.status = status
  ORDER BY b.`time` DESC;
END$$
DELIMITER ;
