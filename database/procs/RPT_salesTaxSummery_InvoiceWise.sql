-- ReportMethod.SalesMethod.SalesRegisterTaxSummeryInvoice (Reports > Sales > Tax Report (By Invoice)):
-- sales by bill and tax rate between two dates:
-- taxable value, IGST or CGST + SGST (rate % and amount), total (taxable + tax), cess, netamount_
-- (total + cess); TAX and TAX_ are the rate and tax of the VAT layout.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_salesTaxSummery_InvoiceWise(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT s.name, s.`date`, s.tin, s.bill_no,
         CAST(SUM(d.qty * d.rate) AS DECIMAL(18,2)) AS Taxable,
         CAST(IF(d.ISIGST = 'YES', d.taxper, 0) AS DECIMAL(9,2)) AS igst,
         CAST(SUM(IF(d.ISIGST = 'YES', d.qty * d.rate * d.taxper / 100, 0)) AS DECIMAL(18,2)) AS igst_,
         CAST(IF(d.ISIGST = 'YES', 0, d.taxper / 2) AS DECIMAL(9,2)) AS cgst,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS cgst_,
         CAST(IF(d.ISIGST = 'YES', 0, d.taxper / 2) AS DECIMAL(9,2)) AS sgst,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS sgst_,
         CAST(SUM(d.qty * d.rate * (1 + d.taxper / 100)) AS DECIMAL(18,2)) AS total,
         CAST(SUM(d.qty * d.rate * IFNULL(d.cess, 0) / 100) AS DECIMAL(18,2)) AS Cess_Amount,
         CAST(SUM(d.qty * d.rate * (1 + (d.taxper + IFNULL(d.cess, 0)) / 100)) AS DECIMAL(18,2)) AS netamount_,
         CAST(d.taxper AS DECIMAL(9,2)) AS TAX,
         CAST(SUM(d.qty * d.rate * d.taxper / 100) AS DECIMAL(18,2)) AS TAX_
  FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id AND d.status = 'Active'
  WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
  GROUP BY s.sales_info_id, s.name, s.`date`, s.tin, s.bill_no, d.taxper, d.ISIGST = 'YES'
  ORDER BY s.`date`, s.bill_no, d.taxper;
END$$
DELIMITER ;
