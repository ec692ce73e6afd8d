-- GeneralMethod.Backup (GenConfig.frm_AutoBackup): SQL Server writes the backup file itself
-- (BACKUP DATABASE ... TO DISK = path). A MariaDB procedure cannot write a dump, so the SQL
-- Server stand-in serves this call (mariadb-dump into path); reaching MariaDB means it did not.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_BACKUP_DATABASE(IN databasename VARCHAR(200), IN path VARCHAR(1000))
BEGIN
  SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Backup is made by the database server front end (mariadb-dump); it did not handle this call.';
END$$
DELIMITER ;
