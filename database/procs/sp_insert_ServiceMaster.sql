-- ServiceMasterMethod.InsertServiceType: one service of the service master (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_ServiceMaster(IN service_id VARCHAR(64),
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
  INSERT INTO service_master (service_id, company_id, service_type_id, service_name, service_remarks, service_taxgroup_id, service_description1, service_description2, service_description3, service_description4, service_unit, service_status, service_cost, service_rate1, service_rate2, service_rate3, service_rate4)
  VALUES (service_id, company_id, service_type_id, service_name, service_remarks, service_taxgroup_id, service_description1, service_description2, service_description3, service_description4, service_unit, service_status, CAST(IFNULL(NULLIF(service_cost, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(service_rate1, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(service_rate2, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(service_rate3, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(service_rate4, ''), '0') AS DECIMAL(18,2)));
END$$
DELIMITER ;
