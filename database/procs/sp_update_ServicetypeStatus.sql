-- ServiceMethod.UpdateServiceType(company, id, status): sets the status of one service type (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ServicetypeStatus(IN company_id VARCHAR(64), IN service_type_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  UPDATE service_type t SET t.service_type_status = status
  WHERE t.company_id = company_id AND t.service_type_id = service_type_id;
END$$
DELIMITER ;
