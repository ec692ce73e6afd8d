-- SalesMethod.GetDailywiseReportSimple (frm_DaywiseReport, Reports > Account > Daywise Report):
-- the sales of date1..date2 day by day, a title row first (the screen skips it), then one row a
-- day that has sales (particulars = the day) with its lines' amount before tax (C1), tax (C2) and
-- total (C3), and a last row 'Net Sales' with the sums.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_SpecialDailyStatement(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT t.particulars, t.C1, t.C2, t.C3, t.display
  FROM (SELECT 'Date' AS particulars, CAST(NULL AS DECIMAL(18,2)) AS C1, CAST(NULL AS DECIMAL(18,2)) AS C2,
               CAST(NULL AS DECIMAL(18,2)) AS C3, '0' AS display, 0 AS k, NULL AS d
        UNION ALL
        SELECT DATE_FORMAT(DATE(s.`date`), '%d-%m-%Y'), CAST(SUM(d.qty * d.rate) AS DECIMAL(18,2)),
               CAST(SUM(d.qty * d.rate * IFNULL(d.taxper, 0) / 100) AS DECIMAL(18,2)),
               CAST(SUM(d.qty * d.rate * (1 + IFNULL(d.taxper, 0) / 100)) AS DECIMAL(18,2)), '1', 1, DATE(s.`date`)
          FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
         WHERE s.company_id = company_id AND s.status = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND s.`date` BETWEEN date1 AND date2
         GROUP BY DATE(s.`date`)
        UNION ALL
        SELECT 'Net Sales', CAST(IFNULL(SUM(d.qty * d.rate), 0) AS DECIMAL(18,2)),
               CAST(IFNULL(SUM(d.qty * d.rate * IFNULL(d.taxper, 0) / 100), 0) AS DECIMAL(18,2)),
               CAST(IFNULL(SUM(d.qty * d.rate * (1 + IFNULL(d.taxper, 0) / 100)), 0) AS DECIMAL(18,2)), '1', 2, NULL
          FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
         WHERE s.company_id = company_id AND s.status = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND s.`date` BETWEEN date1 AND date2) t
  ORDER BY t.k, t.d;
END$$
DELIMITER ;
