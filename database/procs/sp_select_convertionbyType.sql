-- ConvertionMethod.GetConvertionByType (GenConfig.frm_convertion): the conversions of one kind.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_convertionbyType(IN c_type VARCHAR(50))
BEGIN
  SELECT c.c_id, c.c_type, c.c_name, c.c_from, c.c_to, c.c_value
  FROM convertion c WHERE c.c_type = c_type ORDER BY c.c_name;
END$$
DELIMITER ;
