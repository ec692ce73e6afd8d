-- CustomerDealerMethod.SelectCustomerDealer(company_id, cust_dlr_id): one customer or dealer with
-- its balance (balance2): for a customer the active sales bills (amt_tot - discount + roundoff)
-- less their payments, for a dealer the active purchase bills (with their cess, purchase_cess) less the ledger rows that debit
-- the dealer.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_CustomerDealer_by_custdlrid(IN company_id VARCHAR(64), IN cust_dlr_id VARCHAR(64))
BEGIN
  SELECT c.cust_dlr_id, c.company_id, c.cust_name, c.cust_adrs, c.cust_phone, c.tin, c.cst, c.reg_no,
         c.cust_type, c.status, c.days, c.`limit`,
         CAST(IF(c.cust_type = 'Dealer',
                 IFNULL((SELECT SUM(IFNULL(p.amt_tot, 0) - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0) + purchase_cess(p.pur_info_id))
                           FROM purchase_info p WHERE p.company_id = c.company_id AND p.dealer_id = c.cust_dlr_id AND p.status = 'Active'), 0)
                 - IFNULL((SELECT SUM(l.amount) FROM ledger l
                           WHERE l.company_id = c.company_id AND l.DR = c.cust_dlr_id AND l.status = 'Active'), 0),
                 IFNULL((SELECT SUM(IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0))
                           FROM sales_info s WHERE s.company_id = c.company_id AND s.cust_dlr_id = c.cust_dlr_id AND s.status = 'Active'), 0)
                 - IFNULL((SELECT SUM(IFNULL(y.paid_amount, 0) + IFNULL(y.paid_amount2, 0))
                           FROM sales_payment y JOIN sales_info s2 ON s2.sales_info_id = y.sales_info_id
                           WHERE s2.company_id = c.company_id AND s2.cust_dlr_id = c.cust_dlr_id AND s2.status = 'Active'
                             AND y.is_order = 0), 0)) AS DECIMAL(18,2)) AS balance2
  FROM customer_dealer c
  WHERE c.company_id = company_id AND c.cust_dlr_id = cust_dlr_id;
END$$
DELIMITER ;
