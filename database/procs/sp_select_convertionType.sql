-- ConvertionMethod.GetConvertionType (GenConfig.frm_convertion): the kinds of unit conversion.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_convertionType()
BEGIN
  SELECT DISTINCT c.c_type FROM convertion c WHERE c.c_type IS NOT NULL ORDER BY c.c_type;
END$$
DELIMITER ;
