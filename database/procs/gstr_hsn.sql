-- GSTMethod.GSTR1HSN (Reports > Advanced Report > GSTR 1, table HSN): the sales between two dates
-- by item (hsn is the item code): unit, quantity, total value, taxable value, IGST, CGST, SGST and
-- cess.
DELIMITER $$
CREATE OR REPLACE PROCEDURE gstr_hsn(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT i.itemCode AS hsn, i.item_name AS description, i.unit AS uqc,
         CAST(SUM(d.qty) AS DECIMAL(18,3)) AS qty,
         CAST(SUM(d.qty * d.rate * (1 + (d.taxper + IFNULL(d.cess, 0)) / 100)) AS DECIMAL(18,2)) AS total_value,
         CAST(SUM(d.qty * d.rate) AS DECIMAL(18,2)) AS taxable,
         CAST(SUM(IF(d.ISIGST = 'YES', d.qty * d.rate * d.taxper / 100, 0)) AS DECIMAL(18,2)) AS igst,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS cgst,
         CAST(SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * d.taxper / 200)) AS DECIMAL(18,2)) AS sgst,
         CAST(SUM(d.qty * d.rate * IFNULL(d.cess, 0) / 100) AS DECIMAL(18,2)) AS cess
  FROM sales_info s
  JOIN sales_data d ON d.sales_info_id = s.sales_info_id AND d.status = 'Active'
  JOIN items i ON i.item_id = d.item_id
  WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
  GROUP BY i.item_id, i.itemCode, i.item_name, i.unit
  ORDER BY i.itemCode, i.item_name;
END$$
DELIMITER ;
