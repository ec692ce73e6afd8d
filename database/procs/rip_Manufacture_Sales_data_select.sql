-- ManufactureMethod.Select_SalesData, PrintMethod.Manufacturing.SalesData: the produced lines of a
-- production, with the item names and line totals.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Manufacture_Sales_data_select(IN manufact_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT d.sales_data_id, d.item_id, i.item_name, d.batch, d.qty, d.rate, d.MRP AS mrp, d.taxper, d.tax_id,
         CAST(IFNULL(d.qty, 0) * IFNULL(d.rate, 0) AS DECIMAL(18,2)) AS total
  FROM manufacture_sales_data d
  JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.manufact_info_id = manufact_info_id
  ORDER BY d.sales_data_id;
END$$
DELIMITER ;
