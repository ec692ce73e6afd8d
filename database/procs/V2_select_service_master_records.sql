-- ServiceMasterMethod.ServiceMasterSearch (frm_service_select): the company's active services whose
-- name holds the text. As in the other V2 service procedures, the service's id comes back as
-- service_type_id: the picker's id column reads it.
DELIMITER $$
CREATE OR REPLACE PROCEDURE V2_select_service_master_records(IN service_name VARCHAR(200), IN company_id VARCHAR(64))
BEGIN
  SELECT s.service_id AS service_type_id, s.service_name, t.service_type_name, s.service_unit, s.service_cost,
         s.service_rate1 AS Service_rate1, g.tax_percentage, s.service_description1
  FROM service_master s LEFT JOIN service_type t ON t.service_type_id = s.service_type_id
       LEFT JOIN tax_group g ON g.tax_grp_id = s.service_taxgroup_id
  WHERE s.company_id = company_id AND s.service_status = 'Active' AND s.service_name LIKE CONCAT('%', service_name, '%')
  ORDER BY s.service_name;
END$$
DELIMITER ;
