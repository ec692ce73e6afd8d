-- DueMethod.GetDueCount (frm_main.Load_Dues): two rows, row 0 payable (purchase bills),
-- row 1 receivable (sales bills). PZero, POne, PTwo, PThree count the outstanding bills due by
-- the day of @due and by 5, 10 and 15 days later (the labels under p1..p4 / r1..r4).
-- Outstanding: an active bill with a due date whose total (amt_tot - discount + roundoff, and a purchase's
-- cess, purchase_cess) is more than what was paid
-- on it: for sales the sales_payment rows of the bill, for purchases the ledger rows that
-- reference the bill (ref = pur_info_id) debiting the dealer. A cash purchase (no dealer) is paid
-- with the bill and is not counted.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_due_Count(IN due DATETIME, IN company_id VARCHAR(64))
BEGIN
  DECLARE d0 DATE DEFAULT DATE(COALESCE(due, NOW()));
  SELECT 'Payable' AS type_,
         CAST(COALESCE(SUM(DATE(p.due) <= d0), 0) AS SIGNED) AS PZero,
         CAST(COALESCE(SUM(DATE(p.due) <= d0 + INTERVAL 5 DAY), 0) AS SIGNED) AS POne,
         CAST(COALESCE(SUM(DATE(p.due) <= d0 + INTERVAL 10 DAY), 0) AS SIGNED) AS PTwo,
         CAST(COALESCE(SUM(DATE(p.due) <= d0 + INTERVAL 15 DAY), 0) AS SIGNED) AS PThree
  FROM purchase_info p
  WHERE p.company_id = company_id AND p.status = 'Active' AND p.due IS NOT NULL AND IFNULL(p.dealer_id, '') <> ''
    AND COALESCE(p.amt_tot, 0) - COALESCE(p.discount, 0) + COALESCE(p.roundoff, 0) + purchase_cess(p.pur_info_id) > COALESCE((SELECT SUM(l.amount) FROM ledger l
                                           WHERE l.company_id = p.company_id AND l.ref = p.pur_info_id
                                             AND l.DR = p.dealer_id AND l.status = 'Active'), 0)
  UNION ALL
  SELECT 'Receivable',
         CAST(COALESCE(SUM(DATE(s.due) <= d0), 0) AS SIGNED),
         CAST(COALESCE(SUM(DATE(s.due) <= d0 + INTERVAL 5 DAY), 0) AS SIGNED),
         CAST(COALESCE(SUM(DATE(s.due) <= d0 + INTERVAL 10 DAY), 0) AS SIGNED),
         CAST(COALESCE(SUM(DATE(s.due) <= d0 + INTERVAL 15 DAY), 0) AS SIGNED)
  FROM sales_info s
  WHERE s.company_id = company_id AND s.status = 'Active' AND s.due IS NOT NULL
    AND COALESCE(s.amt_tot, 0) - COALESCE(s.discount, 0) + COALESCE(s.roundoff, 0) > COALESCE((SELECT SUM(COALESCE(sp.paid_amount, 0) + COALESCE(sp.paid_amount2, 0))
                                           FROM sales_payment sp
                                           WHERE sp.company_id = s.company_id AND sp.sales_info_id = s.sales_info_id), 0);
END$$
DELIMITER ;
