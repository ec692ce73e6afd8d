-- OrederMethod.Select_OrderData and PrintMethod.Order.Data (MZ4.xml): the lines of an order.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_order_data_select(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT d.sales_data_id, d.item_id, i.item_name, i.unit, d.qty, d.free, d.rate, d.rate1, d.tax_id, d.taxper, d.cess, d.MRP, d.batch, d.exp_date, d.slNos, d.remark, d.ISIGST,
         CAST(d.qty * d.rate AS DECIMAL(18,2)) AS amount,
         CAST(d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS DECIMAL(18,2)) AS tax_amount,
         CAST(d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS DECIMAL(18,2)) AS cess_amount,
         CAST(d.qty * d.rate * (100 + IFNULL(d.taxper, 0) + IFNULL(d.cess, 0)) / 100 AS DECIMAL(18,2)) AS total_with
  FROM order_data d LEFT JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.sales_info_id = sales_info_Id AND d.status = 'Active'
  ORDER BY d.sales_data_id;
END$$
DELIMITER ;
