-- ServiceMethod.SelectServiceType: the company's service types with one status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_Servicetype(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT t.service_type_id, t.company_id, t.service_type_name, t.service_type_description, t.service_type_taxid, t.service_type_remark1, t.service_type_remark2, t.service_type_remark3, t.service_type_status
  FROM service_type t WHERE t.company_id = company_id AND t.service_type_status = status
  ORDER BY t.service_type_name;
END$$
DELIMITER ;
