-- ServiceMasterMethod.UpdateServiceType(company, id, status): sets the status of one service (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ServiceMmasterStatus(IN company_id VARCHAR(64), IN service_id VARCHAR(64), IN service_status VARCHAR(20))
BEGIN
  UPDATE service_master s SET s.service_status = service_status
  WHERE s.company_id = company_id AND s.service_id = service_id;
END$$
DELIMITER ;
