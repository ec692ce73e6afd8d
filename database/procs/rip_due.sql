-- DueMethod.GetPayable (lib_reports.frm_Due "Payable"): the outstanding purchase bills due by
-- the day of @due, as rip_due_Count counts them (paid = ledger rows referencing the bill that
-- debit the dealer). A cash purchase (no dealer) is paid with the bill and is not listed.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_due(IN due DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT t.`Bill No`, t.`Date`, t.`Due`, t.`Name`, t.`Phone`, t.`Amount`, t.`Paid`,
         CAST(t.`Amount` - t.`Paid` AS DECIMAL(18,2)) AS `Balance`
  FROM (SELECT p.pur_no AS `Bill No`, p.`date` AS `Date`, p.due AS `Due`, p.name AS `Name`,
               p.phone AS `Phone`, CAST(COALESCE(p.amt_tot, 0) - COALESCE(p.discount, 0) + COALESCE(p.roundoff, 0) + purchase_cess(p.pur_info_id) AS DECIMAL(18,2)) AS `Amount`,
               CAST(COALESCE((SELECT SUM(l.amount) FROM ledger l
                              WHERE l.company_id = p.company_id AND l.ref = p.pur_info_id
                                AND l.DR = p.dealer_id AND l.status = 'Active'), 0) AS DECIMAL(18,2)) AS `Paid`
        FROM purchase_info p
        WHERE p.company_id = company_id AND p.status = 'Active' AND p.due IS NOT NULL AND IFNULL(p.dealer_id, '') <> ''
          AND DATE(p.due) <= DATE(COALESCE(due, NOW()))) t
  WHERE t.`Amount` > t.`Paid`
  ORDER BY t.`Due`, t.`Bill No`;
END$$
DELIMITER ;
