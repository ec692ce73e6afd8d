-- StatusMethod.UpdateServicestatus: sets the status of one service status (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ServiceStatusStatus(IN company_id VARCHAR(64), IN status_id VARCHAR(64), IN status_status VARCHAR(20))
BEGIN
  UPDATE service_status s SET s.status_status = status_status
  WHERE s.company_id = company_id AND s.status_id = status_id;
END$$
DELIMITER ;
