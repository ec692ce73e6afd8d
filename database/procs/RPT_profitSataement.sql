-- SalesMethod.GetProfitStatement (frm_ProfitStatement, Reports > Advanced Report > Profit
-- Statement (Sales)): the active sales bills dated date1..date2, one row a bill: Bill No, Date,
-- Name, Sales (its lines' quantity x rate, with their tax when @tax is '1'), Cost (quantity x the
-- landing price the lines were sold from) and Profit (Sales - Cost); a last row 'Total'.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_profitSataement(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64), IN tax VARCHAR(10))
BEGIN
  SELECT t.`Bill No`, t.`Date`, t.Name, t.Sales, t.Cost, CAST(t.Sales - t.Cost AS DECIMAL(18,2)) AS Profit
  FROM (SELECT s.bill_no AS `Bill No`, s.`date` AS `Date`, s.name AS Name,
               CAST(SUM(d.qty * d.rate * IF(tax = '1', 1 + IFNULL(d.taxper, 0) / 100, 1)) AS DECIMAL(18,2)) AS Sales,
               CAST(SUM(d.qty * IFNULL(d.landingprice, 0)) AS DECIMAL(18,2)) AS Cost, 0 AS k
          FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id
         WHERE s.company_id = company_id AND s.status = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND s.`date` BETWEEN date1 AND date2
         GROUP BY s.sales_info_id, s.bill_no, s.`date`, s.name
        UNION ALL
        SELECT NULL, NULL, 'Total', CAST(IFNULL(SUM(d.qty * d.rate * IF(tax = '1', 1 + IFNULL(d.taxper, 0) / 100, 1)), 0) AS DECIMAL(18,2)),
               CAST(IFNULL(SUM(d.qty * IFNULL(d.landingprice, 0)), 0) AS DECIMAL(18,2)), 1
          FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id
         WHERE s.company_id = company_id AND s.status = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND s.`date` BETWEEN date1 AND date2) t
  ORDER BY t.k, t.`Date`, t.`Bill No`;
END$$
DELIMITER ;
