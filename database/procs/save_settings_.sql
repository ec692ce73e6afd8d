-- ConfigMethod.LoadSettings (frm_login2): every setting of the company; the login maps
-- config_setting -> GenConfig.Config field = config_value.
DELIMITER $$
CREATE OR REPLACE PROCEDURE save_settings_(IN company_id VARCHAR(64))
BEGIN
  SELECT s.config_id, s.company_id, s.config_setting, s.config_value, s.status
  FROM configuration s
  WHERE s.company_id = company_id AND (s.status IS NULL OR s.status = 'Active')
  ORDER BY s.config_setting;
END$$
DELIMITER ;
