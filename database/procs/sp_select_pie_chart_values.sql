-- chart_report.Get_pie_chart_Report (Reports > Chart, the pie charts): the taxable value (qty x rate)
-- of the active lines of the company's active sales (side 'Sales') or purchases (side 'Purchase')
-- between the dates, a row a product (by 'Product') or a tax rate (by 'Tax').
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_pie_chart_values(IN side VARCHAR(20), IN `by` VARCHAR(20),
  IN fromdate DATETIME, IN todate DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT IF(`by` = 'Tax', CONCAT(CAST(l.taxper AS DECIMAL(9,2)), '%'), i.item_name) AS name,
         CAST(SUM(l.qty * l.rate) AS DECIMAL(18,2)) AS amount
  FROM (SELECT d.item_id, d.qty, d.rate, d.taxper FROM sales_data d
          JOIN sales_info s ON s.sales_info_id = d.sales_info_id
         WHERE side = 'Sales' AND s.company_id = company_id AND s.status = 'Active' AND d.status = 'Active'
           AND s.`date` BETWEEN fromdate AND todate
        UNION ALL
        SELECT d.item_id, d.qty, d.rate, d.taxper FROM purchase_data d
          JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
         WHERE side = 'Purchase' AND p.company_id = company_id AND p.status = 'Active' AND d.status = 'Active'
           AND p.`date` BETWEEN fromdate AND todate) l
  LEFT JOIN items i ON i.item_id = l.item_id
  GROUP BY name
  ORDER BY name;
END$$
DELIMITER ;
