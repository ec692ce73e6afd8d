-- PrintMethod.GetDealerDetailed (frm_Dealer_Search, Reports > Dealer > Dealer Search): the
-- company's dealers whose name, address, phone, GSTIN (tin), CST and reg. no contain the typed
-- texts (empty = any), with their balance as sp_select_CustomerDealer_by_custdlrid counts it (the
-- active purchase bills less the ledger rows that debit the dealer); type 'purchase' keeps only
-- dealers with an active purchase bill.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Dealer_Search(IN cust_name VARCHAR(200), IN company_id VARCHAR(64), IN cust_address VARCHAR(1000),
  IN cust_phone VARCHAR(100), IN Gstin VARCHAR(50), IN cst VARCHAR(50), IN regno VARCHAR(50), IN `type` VARCHAR(20))
BEGIN
  SELECT c.cust_dlr_id, c.cust_name AS name, c.cust_phone AS phone, c.cust_adrs AS address, c.tin, c.cst, c.reg_no,
         CAST(IFNULL((SELECT SUM(IFNULL(p.amt_tot, 0) - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0))
                        FROM purchase_info p WHERE p.company_id = c.company_id AND p.dealer_id = c.cust_dlr_id AND p.status = 'Active'), 0)
              - IFNULL((SELECT SUM(l.amount) FROM ledger l
                        WHERE l.company_id = c.company_id AND l.DR = c.cust_dlr_id AND l.status = 'Active'), 0) AS DECIMAL(18,2)) AS balance
  FROM customer_dealer c
  WHERE c.company_id = company_id AND c.cust_type = 'Dealer' AND IFNULL(c.status, 'Active') = 'Active'
    AND IFNULL(c.cust_name, '') LIKE CONCAT('%', IFNULL(cust_name, ''), '%')
    AND IFNULL(c.cust_adrs, '') LIKE CONCAT('%', IFNULL(cust_address, ''), '%')
    AND IFNULL(c.cust_phone, '') LIKE CONCAT('%', IFNULL(cust_phone, ''), '%')
    AND IFNULL(c.tin, '') LIKE CONCAT('%', IFNULL(Gstin, ''), '%')
    AND IFNULL(c.cst, '') LIKE CONCAT('%', IFNULL(cst, ''), '%')
    AND IFNULL(c.reg_no, '') LIKE CONCAT('%', IFNULL(regno, ''), '%')
    AND (IFNULL(`type`, '') <> 'purchase' OR EXISTS (SELECT 1 FROM purchase_info p3 WHERE p3.company_id = c.company_id
                                                        AND p3.dealer_id = c.cust_dlr_id AND p3.status = 'Active'))
  ORDER BY c.cust_name;
END$$
DELIMITER ;
