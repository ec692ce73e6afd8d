-- TempMethod.Delete: clears the lines a user had typed on an unsaved bill (frm_Sales.load_new).
DELIMITER $$
CREATE OR REPLACE PROCEDURE delete_temp(IN company_id VARCHAR(64), IN emp_id VARCHAR(200))
BEGIN
  DELETE FROM temp_sales WHERE temp_sales.company_id = company_id AND temp_sales.emp_id = emp_id;
END$$
DELIMITER ;
