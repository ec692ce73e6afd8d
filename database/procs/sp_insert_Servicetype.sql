-- ServiceMethod.InsertServiceType: one service type (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_Servicetype(IN company_id VARCHAR(64),
  IN service_type_id VARCHAR(64),
  IN service_type_name VARCHAR(200),
  IN service_type_description VARCHAR(500),
  IN service_type_taxid VARCHAR(64),
  IN service_type_remark1 VARCHAR(500),
  IN service_type_remark2 VARCHAR(500),
  IN service_type_remark3 VARCHAR(500),
  IN service_type_status VARCHAR(20))
BEGIN
  INSERT INTO service_type (service_type_id, company_id, service_type_name, service_type_description, service_type_taxid, service_type_remark1, service_type_remark2, service_type_remark3, service_type_status)
  VALUES (service_type_id, company_id, service_type_name, service_type_description, service_type_taxid, service_type_remark1, service_type_remark2, service_type_remark3, service_type_status);
END$$
DELIMITER ;
