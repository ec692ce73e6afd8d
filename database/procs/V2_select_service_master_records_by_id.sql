-- ServiceMasterMethod.ServiceMasterSearchByID: the service that frm_service_select picked (its id as
-- service_type_id, as V2_select_service_master_records returns it).
DELIMITER $$
CREATE OR REPLACE PROCEDURE V2_select_service_master_records_by_id(IN service_type_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT s.service_id AS service_type_id, s.service_name, t.service_type_name, s.service_unit, s.service_cost,
         s.service_rate1 AS Service_rate1, g.tax_percentage, s.service_description1
  FROM service_master s LEFT JOIN service_type t ON t.service_type_id = s.service_type_id
       LEFT JOIN tax_group g ON g.tax_grp_id = s.service_taxgroup_id
  WHERE s.company_id = company_id AND s.service_id = service_type_id;
END$$
DELIMITER ;
