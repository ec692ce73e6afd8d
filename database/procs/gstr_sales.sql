-- GSTMethod.GSTR1Sales (Reports > Advanced Report > GSTR 1, table Sales): the bills between two
-- dates by tax rate: invoice no, date, GSTIN, name, taxable value, IGST, CGST, SGST, cess and
-- total; invNo one bill number, '' or none for all. level is passed through unused.
DELIMITER $$
CREATE OR REPLACE PROCEDURE gstr_sales(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME,
  IN level VARCHAR(50), IN invNo VARCHAR(50))
BEGIN
  SELECT s.bill_no AS invoice_no, s.`date`, s.tin AS gstin, s.name, CAST(d.taxper AS DECIMAL(9,2)) AS rate,
         CAST(SUM(d.qty * d.rate) AS DECIMAL(18,2)) AS taxable,
         CAST(SUM(IF(d.ISIGST = 'YES', d.qty * d.rate * d.taxper / 100, 0)) AS DECIMAL(18,2)) AS igst,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS cgst,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS sgst,
         CAST(SUM(d.qty * d.rate * IFNULL(d.cess, 0) / 100) AS DECIMAL(18,2)) AS cess,
         CAST(SUM(d.qty * d.rate * (1 + (d.taxper + IFNULL(d.cess, 0)) / 100)) AS DECIMAL(18,2)) AS total
  FROM sales_info s
  JOIN sales_data d ON d.sales_info_id = s.sales_info_id AND d.status = 'Active'
  WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
    AND (IFNULL(invNo, '') = '' OR s.bill_no = invNo)
  GROUP BY s.sales_info_id, s.bill_no, s.`date`, s.tin, s.name, d.taxper
  ORDER BY s.`date`, s.bill_no, d.taxper;
END$$
DELIMITER ;
