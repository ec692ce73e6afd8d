-- ReportMethod.SalesMethod.select_SalesUserSummaryReport (Reports > User > Sales > Summary): per
-- user, the bills made between two dates: gross (Tot_amt), discount, round-off, net
-- (total_amount = Tot_amt - Dis + roundoff), paid and balance.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_user_sales_Summary(IN comp_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT IFNULL(e.emp_name, IFNULL(u.user_id, s.user_id)) AS emp_name,
         CAST(SUM(s.amt_tot) AS DECIMAL(18,2)) AS Tot_amt,
         CAST(SUM(IFNULL(s.discount, 0)) AS DECIMAL(18,2)) AS Dis,
         CAST(SUM(IFNULL(s.roundoff, 0)) AS DECIMAL(18,2)) AS roundoff,
         CAST(SUM(s.amt_tot - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0)) AS DECIMAL(18,2)) AS total_amount,
         CAST(SUM(IFNULL(p.paid, 0)) AS DECIMAL(18,2)) AS PaidAmt,
         CAST(SUM(s.amt_tot - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0) - IFNULL(p.paid, 0)) AS DECIMAL(18,2)) AS Bal
  FROM sales_info s
  LEFT JOIN user_info u ON u.user_info_id = s.user_id
  LEFT JOIN employee e ON e.emp_id = u.emp_id
  LEFT JOIN (SELECT sp.sales_info_id, SUM(IFNULL(sp.paid_amount, 0) + IFNULL(sp.paid_amount2, 0)) AS paid
             FROM sales_payment sp WHERE sp.company_id = comp_id AND sp.is_order = 0 GROUP BY sp.sales_info_id) p
         ON p.sales_info_id = s.sales_info_id
  WHERE s.company_id = comp_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
  GROUP BY s.user_id, emp_name
  ORDER BY emp_name;
END$$
DELIMITER ;
