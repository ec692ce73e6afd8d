-- ServiceInformationMethod.Delete_service_info: removes a service job's items, before the job is
-- saved again with its items.
DELIMITER $$
CREATE OR REPLACE PROCEDURE v2_delete_service_info(IN sd_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DELETE d FROM service_information_data d WHERE d.company_id = company_id AND d.sd_info_id = sd_info_id;
END$$
DELIMITER ;
