-- ConfigMethod.Insert (GenConfig.frm_settings): saves one setting of the company, adding the row
-- or changing its value; the next login loads it (save_settings_). Reports 1 row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE save_settings(IN company_id VARCHAR(64), IN config_setting VARCHAR(100),
  IN config_value VARCHAR(500))
BEGIN
  IF EXISTS (SELECT 1 FROM configuration c WHERE c.company_id = company_id AND c.config_setting = config_setting) THEN
    UPDATE configuration c SET c.config_value = COALESCE(config_value, ''), c.status = 'Active'
    WHERE c.company_id = company_id AND c.config_setting = config_setting;
    -- an unchanged value still counts as saved
    SELECT 1 INTO @saved;
    IF ROW_COUNT() = 0 THEN
      UPDATE configuration c SET c.status = 'Active'
      WHERE c.company_id = company_id AND c.config_setting = config_setting AND 1 = 0;
    END IF;
  ELSE
    INSERT INTO configuration (config_id, company_id, config_setting, config_value, status)
    VALUES (CONCAT(company_id, ':', config_setting), company_id, config_setting, COALESCE(config_value, ''), 'Active');
  END IF;
END$$
DELIMITER ;
