-- PrintMethod.GetDealerStatement (frm_Dealer_SearchStatement, Reports > Dealer > Dealer Purchase
-- Statement): one row a dealer whose name, address, phone, GSTIN (tin), CST and reg. no contain
-- the typed texts (empty = any), over its active purchase bills of the days of date1 through date2: PCS (the
-- quantity bought), Amount (the lines before tax), credit (the bill totals with their cess) and Debit (the ledger
-- rows of that time that debit the dealer, its payments).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_dealer_statement_(IN cust_name VARCHAR(200), IN company_id VARCHAR(64), IN cust_address VARCHAR(1000),
  IN cust_phone VARCHAR(100), IN Gstin VARCHAR(50), IN cst VARCHAR(50), IN regno VARCHAR(50), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT t.name, t.PCS, t.Amount, t.Debit, t.credit
  FROM (SELECT c.cust_name AS name,
               CAST(IFNULL((SELECT SUM(d.qty) FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
                             WHERE p.company_id = c.company_id AND p.dealer_id = c.cust_dlr_id AND p.status = 'Active'
                               AND IFNULL(d.status, 'Active') = 'Active' AND DATE(p.`date`) BETWEEN DATE(date1) AND DATE(date2)), 0) AS DECIMAL(18,3)) AS PCS,
               CAST(IFNULL((SELECT SUM(d.qty * d.rate) FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
                             WHERE p.company_id = c.company_id AND p.dealer_id = c.cust_dlr_id AND p.status = 'Active'
                               AND IFNULL(d.status, 'Active') = 'Active' AND DATE(p.`date`) BETWEEN DATE(date1) AND DATE(date2)), 0) AS DECIMAL(18,2)) AS Amount,
               CAST(IFNULL((SELECT SUM(l.amount) FROM ledger l
                             WHERE l.company_id = c.company_id AND l.DR = c.cust_dlr_id AND l.status = 'Active'
                               AND DATE(l.`date`) BETWEEN DATE(date1) AND DATE(date2)), 0) AS DECIMAL(18,2)) AS Debit,
               CAST(IFNULL((SELECT SUM(IFNULL(p.amt_tot, 0) - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0) + purchase_cess(p.pur_info_id)) FROM purchase_info p
                             WHERE p.company_id = c.company_id AND p.dealer_id = c.cust_dlr_id AND p.status = 'Active'
                               AND DATE(p.`date`) BETWEEN DATE(date1) AND DATE(date2)), 0) AS DECIMAL(18,2)) AS credit
        FROM customer_dealer c
        WHERE c.company_id = company_id AND c.cust_type = 'Dealer' AND IFNULL(c.status, 'Active') = 'Active'
          AND IFNULL(c.cust_name, '') LIKE CONCAT('%', IFNULL(cust_name, ''), '%')
          AND IFNULL(c.cust_adrs, '') LIKE CONCAT('%', IFNULL(cust_address, ''), '%')
          AND IFNULL(c.cust_phone, '') LIKE CONCAT('%', IFNULL(cust_phone, ''), '%')
          AND IFNULL(c.tin, '') LIKE CONCAT('%', IFNULL(Gstin, ''), '%')
          AND IFNULL(c.cst, '') LIKE CONCAT('%', IFNULL(cst, ''), '%')
          AND IFNULL(c.reg_no, '') LIKE CONCAT('%', IFNULL(regno, ''), '%')) t
  WHERE t.Debit <> 0 OR t.credit <> 0
  ORDER BY t.name;
END$$
DELIMITER ;
