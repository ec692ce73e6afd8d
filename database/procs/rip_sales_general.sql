-- Method.PrintMethod.GetSalesGeneral and PrintMethod.Sales.SalesGeneralReport (Reports > Sales >
-- General Report): the sales bills (sales = 1) and/or sales returns (salesReturn = 1) between two
-- dates, one row a bill: taxable value, tax, cess and total; c_id a customer, '0' or none for all.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_sales_general(IN sales INT, IN salesReturn INT, IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64), IN c_id VARCHAR(64))
BEGIN
  SELECT t.`date`, t.type, t.bill_no, t.name, t.tin,
         CAST(SUM(t.taxable) AS DECIMAL(18,2)) AS taxable, CAST(SUM(t.tax) AS DECIMAL(18,2)) AS tax,
         CAST(SUM(t.cess) AS DECIMAL(18,2)) AS cess, CAST(SUM(t.taxable + t.tax + t.cess) AS DECIMAL(18,2)) AS total
  FROM (
    SELECT s.`date`, 'Sales' AS type, s.bill_no AS bill_no, s.name, s.tin,
           d.qty * d.rate AS taxable, d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS tax,
           d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS cess
    FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id AND d.status = 'Active'
    WHERE sales = 1 AND s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
      AND (IFNULL(c_id, '0') IN ('0', '') OR s.cust_dlr_id = c_id)
    UNION ALL
    SELECT s.`date`, 'Sales Return' AS type, s.sales_ret_no AS bill_no, s.name, s.tin,
           d.qty * d.rate AS taxable, d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS tax,
           d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS cess
    FROM sales_return_info s JOIN sales_return_data d ON d.sales_ret_info_id = s.sales_ret_info_id AND d.status = 'Active'
    WHERE salesReturn = 1 AND s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
      AND (IFNULL(c_id, '0') IN ('0', '') OR s.cust_dlr_id = c_id)
  ) t
  GROUP BY t.type, t.bill_no, t.`date`, t.name, t.tin
  ORDER BY t.`date`, t.type, t.bill_no;
END$$
DELIMITER ;
