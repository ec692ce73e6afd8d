-- ServiceMethod.UpdateServiceType(data): saves one service type (1 row = saved). The status is not sent and stays.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_Servicetype(IN company_id VARCHAR(64),
  IN service_type_id VARCHAR(64),
  IN service_type_name VARCHAR(200),
  IN service_type_description VARCHAR(500),
  IN service_type_taxid VARCHAR(64),
  IN service_type_remark1 VARCHAR(500),
  IN service_type_remark2 VARCHAR(500),
  IN service_type_remark3 VARCHAR(500))
BEGIN
  UPDATE service_type t SET t.service_type_name = service_type_name,
    t.service_type_description = service_type_description,
    t.service_type_taxid = service_type_taxid,
    t.service_type_remark1 = service_type_remark1,
    t.service_type_remark2 = service_type_remark2,
    t.service_type_remark3 = service_type_remark3
  WHERE t.company_id = company_id AND t.service_type_id = service_type_id;
END$$
DELIMITER ;
