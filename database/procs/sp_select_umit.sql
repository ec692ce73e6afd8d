-- ItemsMethod.SelectUnit: the units offered by the item and service forms (column unit).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_umit()
BEGIN
  SELECT DISTINCT u.unit
  FROM unit u
  ORDER BY u.unit;
END$$
DELIMITER ;
