-- GSTMethod.GSTR1CDBCL (Reports > Advanced Report > GSTR 1, table B2C Large): the inter-state bills
-- between two dates to customers without a GSTIN of a value above 2,50,000, by tax rate: invoice
-- no, date and value, place of supply, taxable value, IGST and cess.
DELIMITER $$
CREATE OR REPLACE PROCEDURE gstr_cdb2cl(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT s.name, s.bill_no AS invoice_no, s.`date`, v.invoice_value,
         LEFT(IF(IFNULL(s.tin, '') = '', c.TIN, s.tin), 2) AS place_of_supply, CAST(d.taxper AS DECIMAL(9,2)) AS rate,
         CAST(SUM(d.qty * d.rate) AS DECIMAL(18,2)) AS taxable,
         CAST(SUM(IF(d.ISIGST = 'YES', d.qty * d.rate * d.taxper / 100, 0)) AS DECIMAL(18,2)) AS igst,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS cgst,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS sgst,
         CAST(SUM(d.qty * d.rate * IFNULL(d.cess, 0) / 100) AS DECIMAL(18,2)) AS cess
  FROM sales_info s
  JOIN sales_data d ON d.sales_info_id = s.sales_info_id AND d.status = 'Active'
  JOIN (SELECT x.sales_info_id, CAST(SUM(x.qty * x.rate * (1 + (x.taxper + IFNULL(x.cess, 0)) / 100)) AS DECIMAL(18,2)) AS invoice_value,
               MAX(x.ISIGST = 'YES') AS inter
        FROM sales_data x WHERE x.company_id = company_id AND x.status = 'Active' GROUP BY x.sales_info_id) v
    ON v.sales_info_id = s.sales_info_id
  LEFT JOIN company c ON c.company_id = s.company_id
  WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
    AND IFNULL(s.tin, '') = '' AND v.inter = 1 AND v.invoice_value > 250000
  GROUP BY s.sales_info_id, s.name, s.bill_no, s.`date`, v.invoice_value, d.taxper
  ORDER BY s.`date`, s.bill_no, d.taxper;
END$$
DELIMITER ;
