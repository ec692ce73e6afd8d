-- OrederMethod.Cancel (frm_OrderCancel, frm_OrderSearch): marks an order and its lines cancelled.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_cancel_Order(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE order_data SET status = 'Cancel' WHERE order_data.company_id = company_id AND order_data.sales_info_id = sales_info_id;
  UPDATE order_info SET status = 'Cancel' WHERE order_info.company_id = company_id AND order_info.sales_info_id = sales_info_id;
END$$
DELIMITER ;
