-- ServiceMethod.SelectServiceTypeByID: one service type.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_ServicetypeByID(IN company_id VARCHAR(64), IN service_type_id VARCHAR(64))
BEGIN
  SELECT t.service_type_id, t.company_id, t.service_type_name, t.service_type_description, t.service_type_taxid, t.service_type_remark1, t.service_type_remark2, t.service_type_remark3, t.service_type_status
  FROM service_type t WHERE t.company_id = company_id AND t.service_type_id = service_type_id;
END$$
DELIMITER ;
