-- SalesMethod.GetDailyReportSimple (frm_DailyReport, Reports > Account > Daily Report): the
-- summary of date1..date2, a title row first (the screen skips it), then: Sales, Sales Return,
-- Net Sales, Purchase, Purchase Return, Net Purchase (their lines' amount before tax C1, tax C2
-- and total C3), Receipts (payments of sales bills), Income and Expense (the vouchers; C1 = C3).
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_DailyReportSimple(IN date1 DATETIME, IN date2 DATETIME, IN comp_id VARCHAR(64))
BEGIN
  DECLARE s1, s2, r1, r2, p1, p2, q1, q2, rc, inc, exps DECIMAL(18,2) DEFAULT 0;
  SELECT IFNULL(SUM(d.qty * d.rate), 0), IFNULL(SUM(d.qty * d.rate * IFNULL(d.taxper, 0) / 100), 0) INTO s1, s2
    FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
   WHERE s.company_id = comp_id AND s.status = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND s.`date` BETWEEN date1 AND date2;
  SELECT IFNULL(SUM(d.qty * d.rate), 0), IFNULL(SUM(d.qty * d.rate * IFNULL(d.taxper, 0) / 100), 0) INTO r1, r2
    FROM sales_return_data d JOIN sales_return_info s ON s.sales_ret_info_id = d.sales_ret_info_id
   WHERE s.company_id = comp_id AND s.status = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND s.`date` BETWEEN date1 AND date2;
  SELECT IFNULL(SUM(d.qty * d.rate), 0), IFNULL(SUM(d.qty * d.rate * IFNULL(d.taxper, 0) / 100), 0) INTO p1, p2
    FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
   WHERE p.company_id = comp_id AND p.status = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND p.`date` BETWEEN date1 AND date2;
  SELECT IFNULL(SUM(d.qty * d.rate), 0), IFNULL(SUM(d.qty * d.rate * IFNULL(d.taxper, 0) / 100), 0) INTO q1, q2
    FROM purchase_return_data d JOIN purchase_return_info p ON p.pur_ret_info_id = d.pur_ret_info_id
   WHERE p.company_id = comp_id AND p.status = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND p.`date` BETWEEN date1 AND date2;
  SELECT IFNULL(SUM(IFNULL(y.paid_amount, 0) + IFNULL(y.paid_amount2, 0)), 0) INTO rc
    FROM sales_payment y JOIN sales_info s ON s.sales_info_id = y.sales_info_id
   WHERE s.company_id = comp_id AND s.status = 'Active' AND y.is_order = 0 AND y.`Date` BETWEEN date1 AND date2;
  SELECT IFNULL(SUM(IF(i.`type` = 'Income', i.amount, 0)), 0), IFNULL(SUM(IF(i.`type` = 'Expense', i.amount, 0)), 0) INTO inc, exps
    FROM income i WHERE i.company_id = comp_id AND i.status = 'Active' AND i.`date` BETWEEN date1 AND date2;
  SELECT 'Particulars' AS particulars, CAST(NULL AS DECIMAL(18,2)) AS C1, CAST(NULL AS DECIMAL(18,2)) AS C2, CAST(NULL AS DECIMAL(18,2)) AS C3, '0' AS display
  UNION ALL SELECT 'Sales', s1, s2, s1 + s2, '1'
  UNION ALL SELECT 'Sales Return', r1, r2, r1 + r2, '1'
  UNION ALL SELECT 'Net Sales', s1 - r1, s2 - r2, s1 + s2 - r1 - r2, '1'
  UNION ALL SELECT 'Purchase', p1, p2, p1 + p2, '1'
  UNION ALL SELECT 'Purchase Return', q1, q2, q1 + q2, '1'
  UNION ALL SELECT 'Net Purchase', p1 - q1, p2 - q2, p1 + p2 - q1 - q2, '1'
  UNION ALL SELECT 'Receipts', rc, 0, rc, '1'
  UNION ALL SELECT 'Income', inc, 0, inc, '1'
  UNION ALL SELECT 'Expense', exps, 0, exps, '1';
END$$
DELIMITER ;
