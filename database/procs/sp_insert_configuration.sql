-- ConfigurationMethod.Insert: one configuration row (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_configuration(IN company_id VARCHAR(64), IN config_id VARCHAR(64),
  IN config_setting VARCHAR(100), IN config_value VARCHAR(500), IN status VARCHAR(20))
BEGIN
  INSERT INTO configuration (config_id, company_id, config_setting, config_value, status)
  VALUES (config_id, company_id, config_setting, config_value, status);
END$$
DELIMITER ;
