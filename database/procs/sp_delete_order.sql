-- OrederMethod.Deleteorder: removes an order, its lines and header (frm_Order drops a header
-- whose lines did not all save).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_order(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DELETE FROM order_data WHERE order_data.company_id = company_id AND order_data.sales_info_id = sales_info_id;
  DELETE FROM order_info WHERE order_info.company_id = company_id AND order_info.sales_info_id = sales_info_id;
END$$
DELIMITER ;
