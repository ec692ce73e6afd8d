-- DueMethod.GetRecevable (lib_reports.frm_Due "Receivable"): the outstanding sales bills due by
-- the day of @due, as rip_due_Count counts them (paid = the bill's sales_payment rows).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_due_(IN due DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT t.`Bill No`, t.`Date`, t.`Due`, t.`Name`, t.`Phone`, t.`Amount`, t.`Paid`,
         CAST(t.`Amount` - t.`Paid` AS DECIMAL(18,2)) AS `Balance`
  FROM (SELECT s.bill_no AS `Bill No`, s.`date` AS `Date`, s.due AS `Due`, s.name AS `Name`,
               s.phone AS `Phone`, CAST(COALESCE(s.amt_tot, 0) - COALESCE(s.discount, 0) + COALESCE(s.roundoff, 0) AS DECIMAL(18,2)) AS `Amount`,
               CAST(COALESCE((SELECT SUM(COALESCE(sp.paid_amount, 0) + COALESCE(sp.paid_amount2, 0))
                              FROM sales_payment sp
                              WHERE sp.company_id = s.company_id AND sp.sales_info_id = s.sales_info_id), 0) AS DECIMAL(18,2)) AS `Paid`
        FROM sales_info s
        WHERE s.company_id = company_id AND s.status = 'Active' AND s.due IS NOT NULL
          AND DATE(s.due) <= DATE(COALESCE(due, NOW()))) t
  WHERE t.`Amount` > t.`Paid`
  ORDER BY t.`Due`, t.`Bill No`;
END$$
DELIMITER ;
