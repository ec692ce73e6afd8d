-- ReportMethod.SalesMethod.select_SalesReportByUSER (Reports > User > Sales > Detailed Report): the
-- bills one user (user_info_id) made between two dates, with the user's employee name, the bill
-- amounts (total_amount = amt_tot - discount + roundoff), what was paid and the balance.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_user_sales_history(IN comp_id VARCHAR(64), IN user_id VARCHAR(64),
  IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT s.`date`, s.bill_no, IFNULL(e.emp_name, u.user_id) AS emp_name,
         s.amt_tot, IFNULL(s.discount, 0) AS discount, IFNULL(s.roundoff, 0) AS roundoff,
         CAST(s.amt_tot - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0) AS DECIMAL(18,2)) AS total_amount,
         CAST(IFNULL(p.paid, 0) AS DECIMAL(18,2)) AS paid_amount,
         CAST(s.amt_tot - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0) - IFNULL(p.paid, 0) AS DECIMAL(18,2)) AS balance_amount
  FROM sales_info s
  LEFT JOIN user_info u ON u.user_info_id = s.user_id
  LEFT JOIN employee e ON e.emp_id = u.emp_id
  LEFT JOIN (SELECT sp.sales_info_id, SUM(IFNULL(sp.paid_amount, 0) + IFNULL(sp.paid_amount2, 0)) AS paid
             FROM sales_payment sp WHERE sp.company_id = comp_id AND sp.is_order = 0 GROUP BY sp.sales_info_id) p
         ON p.sales_info_id = s.sales_info_id
  WHERE s.company_id = comp_id AND s.user_id = user_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
  ORDER BY s.`date`, s.bill_no;
END$$
DELIMITER ;
