-- PrintMethod.Order.Tax: the tax summary of an order for its print (MZ6.xml), one row per tax
-- rate: taxable value, tax (halved into CGST and SGST, or IGST) and cess.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_order_data_tax_select(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT d.taxper,
         CAST(SUM(d.qty * d.rate) AS DECIMAL(18,2)) AS taxable,
         CAST(SUM(d.qty * d.rate * d.taxper / 100) AS DECIMAL(18,2)) AS tax,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS cgst,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS sgst,
         CAST(SUM(IF(d.ISIGST = 'YES', d.qty * d.rate * d.taxper / 100, 0)) AS DECIMAL(18,2)) AS igst,
         CAST(SUM(d.qty * d.rate * IFNULL(d.cess, 0) / 100) AS DECIMAL(18,2)) AS cess
  FROM order_data d
  WHERE d.company_id = company_id AND d.sales_info_id = sales_info_Id AND d.status = 'Active'
  GROUP BY d.taxper
  ORDER BY d.taxper;
END$$
DELIMITER ;
