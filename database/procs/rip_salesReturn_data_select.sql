-- SalesReturnDataMethod.salesReturnDataby_InfoId (frm_SRSearch's lines) and PrintMethod.SalesReturn.Data
-- (SalesReturn.rpt): the lines of one sales return with the item's name and the line total with tax.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_salesReturn_data_select(IN company_id VARCHAR(64), IN sales_ret_info_id VARCHAR(64))
BEGIN
  SELECT d.sales_ret_data_id, d.item_id, i.item_name, d.qty, d.rate, d.taxper, d.cess, d.MRP, d.remark, d.batch,
         CAST(IFNULL(d.qty, 0) * IFNULL(d.rate, 0) * (1 + (IFNULL(d.taxper, 0) + IFNULL(d.cess, 0)) / 100) AS DECIMAL(18,2)) AS total_with
  FROM sales_return_data d LEFT JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.sales_ret_info_id = sales_ret_info_id
  ORDER BY d.sales_ret_data_id;
END$$
DELIMITER ;
