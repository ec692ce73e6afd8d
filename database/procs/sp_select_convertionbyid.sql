-- ConvertionMethod.GetConvertionByID (GenConfig.frm_convertion): one conversion (c_value = units of
-- c_to in one c_from).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_convertionbyid(IN c_id VARCHAR(20))
BEGIN
  SELECT c.c_id, c.c_type, c.c_name, c.c_from, c.c_to, c.c_value
  FROM convertion c WHERE c.c_id = c_id;
END$$
DELIMITER ;
