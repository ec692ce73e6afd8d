-- ServiceMasterMethod.SelectServiceTypeByID: one service of the service master, with its tax percentage.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_ServiceMmastertypeByID(IN company_id VARCHAR(64), IN service_id VARCHAR(64))
BEGIN
  SELECT s.service_id, s.company_id, s.service_type_id, s.service_name, s.service_description1, s.service_description2,
         s.service_description3, s.service_description4, s.service_unit, s.service_cost, s.service_status, s.service_remarks,
         s.service_taxgroup_id, s.service_rate1, s.service_rate2, s.service_rate3, s.service_rate4, g.tax_percentage
  FROM service_master s LEFT JOIN tax_group g ON g.tax_grp_id = s.service_taxgroup_id
  WHERE s.company_id = company_id AND s.service_id = service_id;
END$$
DELIMITER ;
