-- ConfigurationMethod.select_configuration_by_companyId_status: the company's settings with one status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_configuration_by_companyId_status(IN company_id VARCHAR(64),
  IN status VARCHAR(20))
BEGIN
  SELECT c.config_id, c.company_id, c.config_setting, c.config_value, c.status
  FROM configuration c WHERE c.company_id = company_id AND c.status = status
  ORDER BY c.config_setting;
END$$
DELIMITER ;
