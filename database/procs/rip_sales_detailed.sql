-- Method.PrintMethod.GetSalesDetailed and PrintMethod.Sales.SalesDetailed (Reports > Sales >
-- Detailed Report): the lines of the sales bills (sales = 1) and/or sales returns (salesReturn = 1)
-- between two dates: item, quantity, rate, tax rate, taxable value, tax, cess and total;
-- cust_dlr_id a customer, '0' for all.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_sales_detailed(IN sales INT, IN salesReturn INT, IN cust_dlr_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT t.`date`, t.type, t.bill_no, t.name, t.tin, t.item_name, t.qty, t.rate, t.taxper,
         CAST(t.taxable AS DECIMAL(18,2)) AS taxable, CAST(t.tax AS DECIMAL(18,2)) AS tax,
         CAST(t.cess AS DECIMAL(18,2)) AS cess, CAST(t.taxable + t.tax + t.cess AS DECIMAL(18,2)) AS total
  FROM (
    SELECT s.`date`, 'Sales' AS type, s.bill_no AS bill_no, s.name, s.tin, i.item_name, d.qty, d.rate, d.taxper,
           d.qty * d.rate AS taxable, d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS tax,
           d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS cess
    FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id AND d.status = 'Active' JOIN items i ON i.item_id = d.item_id
    WHERE sales = 1 AND s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
      AND (IFNULL(cust_dlr_id, '0') IN ('0', '') OR s.cust_dlr_id = cust_dlr_id)
    UNION ALL
    SELECT s.`date`, 'Sales Return' AS type, s.sales_ret_no AS bill_no, s.name, s.tin, i.item_name, d.qty, d.rate, d.taxper,
           d.qty * d.rate AS taxable, d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS tax,
           d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS cess
    FROM sales_return_info s JOIN sales_return_data d ON d.sales_ret_info_id = s.sales_ret_info_id AND d.status = 'Active' JOIN items i ON i.item_id = d.item_id
    WHERE salesReturn = 1 AND s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
      AND (IFNULL(cust_dlr_id, '0') IN ('0', '') OR s.cust_dlr_id = cust_dlr_id)
  ) t
  ORDER BY t.`date`, t.type, t.bill_no, t.item_name;
END$$
DELIMITER ;
