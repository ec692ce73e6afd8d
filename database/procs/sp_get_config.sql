-- GeneralMethod.GetCommonConfig: a global (not per company) setting by name; no row when unknown.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_config(IN Config_Name VARCHAR(100))
BEGIN
  SELECT c.Config_Name, c.Config_Value FROM common_config c WHERE c.Config_Name = Config_Name;
END$$
DELIMITER ;
