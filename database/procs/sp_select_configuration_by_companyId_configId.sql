-- ConfigurationMethod.select_configuration_by_companyId_configId: one configuration row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_configuration_by_companyId_configId(IN company_id VARCHAR(64),
  IN config_id VARCHAR(64))
BEGIN
  SELECT c.config_id, c.company_id, c.config_setting, c.config_value, c.status
  FROM configuration c WHERE c.company_id = company_id AND c.config_id = config_id;
END$$
DELIMITER ;
