-- PrintMethod.Sales.DataSpecial: the lines of a bill for the invoice's extra listing (MZ7.xml), one row per item.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_sales_data_select_Special(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT d.item_id, i.item_name, SUM(d.qty) AS qty, SUM(IFNULL(d.free, 0)) AS free,
         CAST(SUM(d.qty * d.rate * (100 + IFNULL(d.taxper, 0) + IFNULL(d.cess, 0)) / 100) AS DECIMAL(18,2)) AS total_with
  FROM sales_data d LEFT JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.sales_info_id = sales_info_Id AND d.status = 'Active'
  GROUP BY d.item_id, i.item_name
  ORDER BY MIN(d.sales_data_id);
END$$
DELIMITER ;
