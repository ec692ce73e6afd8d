-- ReportMethod.SalesMethod.SalesTaxReportRegister (Reports > Tax Report > Summery): sales, sales
-- returns, purchases and purchase returns between two dates, one row per kind and tax rate:
-- Name (the kind and rate), rate (taxable value), igst/cgst/sgst (tax amounts), taxper (taxable +
-- tax), cess, netamount_ (taxper + cess); TAXPERTOTAL and TAX_TOTAL are the rate and tax of the
-- VAT layout.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_SalesTax_Report(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT CONCAT(t.kind, ' ', CAST(t.taxper AS DECIMAL(9,2)), '%') AS Name,
         CAST(SUM(t.taxable) AS DECIMAL(18,2)) AS rate,
         CAST(SUM(IF(t.ISIGST = 'YES', t.tax, 0)) AS DECIMAL(18,2)) AS igst,
         CAST(SUM(IF(t.ISIGST = 'YES', 0, t.tax / 2)) AS DECIMAL(18,2)) AS cgst,
         CAST(SUM(IF(t.ISIGST = 'YES', 0, t.tax / 2)) AS DECIMAL(18,2)) AS sgst,
         CAST(SUM(t.taxable + t.tax) AS DECIMAL(18,2)) AS taxper,
         CAST(SUM(t.cess) AS DECIMAL(18,2)) AS Cess_Amount,
         CAST(SUM(t.taxable + t.tax + t.cess) AS DECIMAL(18,2)) AS netamount_,
         CAST(t.taxper AS DECIMAL(9,2)) AS TAXPERTOTAL,
         CAST(SUM(t.tax) AS DECIMAL(18,2)) AS TAX_TOTAL
  FROM (
    SELECT 1 AS k, 'SALES' AS kind, d.taxper, d.ISIGST, d.qty * d.rate AS taxable,
           d.qty * d.rate * d.taxper / 100 AS tax, d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS cess
    FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id AND d.status = 'Active'
    WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
    UNION ALL
    SELECT 2, 'SALES RETURN', d.taxper, d.ISIGST, d.qty * d.rate, d.qty * d.rate * d.taxper / 100, d.qty * d.rate * IFNULL(d.cess, 0) / 100
    FROM sales_return_info s JOIN sales_return_data d ON d.sales_ret_info_id = s.sales_ret_info_id AND d.status = 'Active'
    WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
    UNION ALL
    SELECT 3, 'PURCHASE', d.taxper, d.ISIGST, d.qty * d.rate, d.qty * d.rate * d.taxper / 100, d.qty * d.rate * IFNULL(d.cess, 0) / 100
    FROM purchase_info s JOIN purchase_data d ON d.pur_info_id = s.pur_info_id AND d.status = 'Active'
    WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
    UNION ALL
    SELECT 4, 'PURCHASE RETURN', d.taxper, d.ISIGST, d.qty * d.rate, d.qty * d.rate * d.taxper / 100, d.qty * d.rate * IFNULL(d.cess, 0) / 100
    FROM purchase_return_info s JOIN purchase_return_data d ON d.pur_ret_info_id = s.pur_ret_info_id AND d.status = 'Active'
    WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
  ) t
  GROUP BY t.k, t.kind, t.taxper
  ORDER BY t.k, t.taxper;
END$$
DELIMITER ;
