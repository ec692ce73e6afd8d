-- SalesDataMethod.Delete: undoes a bill whose lines did not all save (frm_Sales / frm_EditSales):
-- its lines, its payments and its header.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_sale(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DELETE FROM sales_payment WHERE sales_payment.sales_info_id = sales_info_id AND sales_payment.company_id = company_id AND sales_payment.is_order = 0;
  DELETE FROM sales_info WHERE sales_info.sales_info_id = sales_info_id AND sales_info.company_id = company_id;
  DELETE FROM sales_data WHERE sales_data.sales_info_id = sales_info_id AND sales_data.company_id = company_id;
END$$
DELIMITER ;
