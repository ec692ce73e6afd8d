-- chart_report.Get_Purchase_chart_Report (Reports > Chart > Purchase Chart (Amount Wise)): the
-- company's active purchases between the dates, their amount (total less discount plus round-off) a day.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_Purchse_chart_values(IN fromdate DATETIME, IN todate DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT DATE_FORMAT(DATE(p.`date`), '%d-%m-%Y') AS name,
         CAST(SUM(p.amt_tot - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0)) AS DECIMAL(18,2)) AS amount
  FROM purchase_info p
  WHERE p.company_id = company_id AND p.`date` BETWEEN fromdate AND todate AND p.status = 'Active'
  GROUP BY DATE(p.`date`)
  ORDER BY DATE(p.`date`);
END$$
DELIMITER ;
