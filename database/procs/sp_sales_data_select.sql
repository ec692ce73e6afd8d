-- SalesInfoMethod.Select_SalesDataCanceled (frm_EditSales.DisplayGrid): the lines of a bill in any
-- status (the bill is cancelled while it is edited), with the item's name.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_sales_data_select(IN company_id VARCHAR(64), IN sales_info_id VARCHAR(64))
BEGIN
  SELECT d.sales_data_id, d.item_id, i.item_name, d.landingprice, d.MRP, d.slNos, d.remark AS Remark, d.tax_id, d.taxper, d.cess,
         d.rate1, d.rate, IFNULL(d.batch, '') AS batch, d.exp_date, d.free, d.qty
  FROM sales_data d LEFT JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.sales_info_id = sales_info_id
  ORDER BY d.sales_data_id;
END$$
DELIMITER ;
