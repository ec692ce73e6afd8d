-- ServiceMasterMethod.UpdateServiceType(data): saves one service of the service master (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_servicemaster(IN service_id VARCHAR(64),
  IN company_id VARCHAR(64),
  IN service_type_id VARCHAR(64),
  IN service_name VARCHAR(200),
  IN service_remarks VARCHAR(500),
  IN service_taxgroup_id VARCHAR(64),
  IN service_description1 VARCHAR(500),
  IN service_description2 VARCHAR(500),
  IN service_description3 VARCHAR(500),
  IN service_description4 VARCHAR(500),
  IN service_unit VARCHAR(50),
  IN service_status VARCHAR(20),
  IN service_cost VARCHAR(50),
  IN service_rate1 VARCHAR(50),
  IN service_rate2 VARCHAR(50),
  IN service_rate3 VARCHAR(50),
  IN service_rate4 VARCHAR(50))
BEGIN
  UPDATE service_master s SET s.service_type_id = service_type_id,
    s.service_name = service_name,
    s.service_remarks = service_remarks,
    s.service_taxgroup_id = service_taxgroup_id,
    s.service_description1 = service_description1,
    s.service_description2 = service_description2,
    s.service_description3 = service_description3,
    s.service_description4 = service_description4,
    s.service_unit = service_unit,
    s.service_status = service_status,
    s.service_cost = CAST(IFNULL(NULLIF(service_cost, ''), '0') AS DECIMAL(18,2)),
    s.service_rate1 = CAST(IFNULL(NULLIF(service_rate1, ''), '0') AS DECIMAL(18,2)),
    s.service_rate2 = CAST(IFNULL(NULLIF(service_rate2, ''), '0') AS DECIMAL(18,2)),
    s.service_rate3 = CAST(IFNULL(NULLIF(service_rate3, ''), '0') AS DECIMAL(18,2)),
    s.service_rate4 = CAST(IFNULL(NULLIF(service_rate4, ''), '0') AS DECIMAL(18,2))
  WHERE s.company_id = company_id AND s.service_id = service_id;
END$$
DELIMITER ;
