-- GeneralMethod.Restore (UserConfiglib.frm_datarestore): SQL Server reads the backup file itself
-- (RESTORE DATABASE ... FROM DISK = path). A MariaDB procedure cannot load a dump, so the SQL
-- Server stand-in serves this call (the file fed into the mariadb client); reaching MariaDB means
-- it did not.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_RESTORE_DATABASE(IN databasename VARCHAR(200), IN path VARCHAR(1000))
BEGIN
  SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Restore is made by the database server front end (mariadb client); it did not handle this call.';
END$$
DELIMITER ;
