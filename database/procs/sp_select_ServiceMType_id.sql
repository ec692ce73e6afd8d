-- ServiceMasterMethod.SelectServiceMType: the service types with one status that a service can be of.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_ServiceMType_id(IN company_id VARCHAR(64), IN service_status VARCHAR(20))
BEGIN
  SELECT t.service_type_id, t.service_type_name
  FROM service_type t WHERE t.company_id = company_id AND t.service_type_status = service_status
  ORDER BY t.service_type_name;
END$$
DELIMITER ;
