-- PrintMethod.GetCustomerStatement (frm_Customer_SearchStatement, Reports > Customer > Customer
-- Sales Statement): one row a customer whose name, address, phone, GSTIN (tin), CST and reg. no
-- contain the typed texts (empty = any), over its active bills of the days of date1 through date2: PCS (the
-- quantity sold), Amount (the lines before tax), Debit (the bill totals) and credit (their payments).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_customer_statement_(IN cust_name VARCHAR(200), IN company_id VARCHAR(64), IN cust_address VARCHAR(1000),
  IN cust_phone VARCHAR(100), IN Gstin VARCHAR(50), IN cst VARCHAR(50), IN regno VARCHAR(50), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT t.name, t.PCS, t.Amount, t.Debit, t.credit
  FROM (SELECT c.cust_name AS name,
               CAST(IFNULL((SELECT SUM(d.qty) FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
                             WHERE s.company_id = c.company_id AND s.cust_dlr_id = c.cust_dlr_id AND s.status = 'Active'
                               AND d.status = 'Active' AND DATE(s.`date`) BETWEEN DATE(date1) AND DATE(date2)), 0) AS DECIMAL(18,3)) AS PCS,
               CAST(IFNULL((SELECT SUM(d.qty * d.rate) FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
                             WHERE s.company_id = c.company_id AND s.cust_dlr_id = c.cust_dlr_id AND s.status = 'Active'
                               AND d.status = 'Active' AND DATE(s.`date`) BETWEEN DATE(date1) AND DATE(date2)), 0) AS DECIMAL(18,2)) AS Amount,
               CAST(IFNULL((SELECT SUM(IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0)) FROM sales_info s
                             WHERE s.company_id = c.company_id AND s.cust_dlr_id = c.cust_dlr_id AND s.status = 'Active'
                               AND DATE(s.`date`) BETWEEN DATE(date1) AND DATE(date2)), 0) AS DECIMAL(18,2)) AS Debit,
               CAST(IFNULL((SELECT SUM(IFNULL(y.paid_amount, 0) + IFNULL(y.paid_amount2, 0))
                             FROM sales_payment y JOIN sales_info s ON s.sales_info_id = y.sales_info_id
                             WHERE s.company_id = c.company_id AND s.cust_dlr_id = c.cust_dlr_id AND s.status = 'Active'
                               AND y.is_order = 0 AND DATE(s.`date`) BETWEEN DATE(date1) AND DATE(date2)), 0) AS DECIMAL(18,2)) AS credit
        FROM customer_dealer c
        WHERE c.company_id = company_id AND c.cust_type = 'Customer' AND IFNULL(c.status, 'Active') = 'Active'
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
