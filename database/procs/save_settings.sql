-- ConfigMethod.Insert (GenConfig.frm_settings): saves one setting of the company (the row is
-- replaced, keeping its config_id); the next login loads it (save_settings_). Reports 1 row,
-- also when the value is unchanged.
DELIMITER $$
CREATE OR REPLACE PROCEDURE save_settings(IN company_id VARCHAR(64), IN config_setting VARCHAR(100),
  IN config_value VARCHAR(500))
BEGIN
  DECLARE id VARCHAR(64) DEFAULT NULL;
  SELECT c.config_id INTO id FROM configuration c
  WHERE c.company_id = company_id AND c.config_setting = config_setting LIMIT 1;
  DELETE FROM configuration WHERE configuration.company_id = company_id
    AND configuration.config_setting = config_setting;
  INSERT INTO configuration (config_id, company_id, config_setting, config_value, status)
  VALUES (COALESCE(id, CONCAT(company_id, ':', config_setting)), company_id, config_setting,
          COALESCE(config_value, ''), 'Active');
END$$
DELIMITER ;
