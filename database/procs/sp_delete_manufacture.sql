-- ManufactureMethod.Delete (frm_Manufacturing, saving an edited production): removes the lines of
-- the production @sales_info_id (a manufact_info_id); sp_insert_manufacture_Info then stores its
-- header again under the same number.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_manufacture(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DELETE FROM manufacture_sales_data WHERE manufacture_sales_data.company_id = company_id AND manufacture_sales_data.manufact_info_id = sales_info_id;
  DELETE FROM manufacture_purchase_data WHERE manufacture_purchase_data.company_id = company_id AND manufacture_purchase_data.manufact_info_id = sales_info_id;
END$$
DELIMITER ;
