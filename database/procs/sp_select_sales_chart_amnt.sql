-- chart_report.Get_sales_chart_Report (Reports > Chart > Sales Chart (Amount Wise)): the company's
-- active bills between the dates, the bills' amount (total less discount plus round-off) a day.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_sales_chart_amnt(IN fromdate DATETIME, IN todate DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT DATE_FORMAT(DATE(s.`date`), '%d-%m-%Y') AS name,
         CAST(SUM(s.amt_tot - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0)) AS DECIMAL(18,2)) AS amount
  FROM sales_info s
  WHERE s.company_id = company_id AND s.`date` BETWEEN fromdate AND todate AND s.status = 'Active'
  GROUP BY DATE(s.`date`)
  ORDER BY DATE(s.`date`);
END$$
DELIMITER ;
