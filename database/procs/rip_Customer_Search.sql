-- PrintMethod.GetCustomerDetailed (frm_Customer_Search, Reports > Customer > Customer Search): the
-- company's customers whose name, address, phone, GSTIN (tin), CST and reg. no contain the typed
-- texts (empty = any), with their balance as sp_select_CustomerDealer_by_custdlrid counts it (the
-- active bills less their payments); type 'sales' keeps only customers with an active bill.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Customer_Search(IN cust_name VARCHAR(200), IN company_id VARCHAR(64), IN cust_address VARCHAR(1000),
  IN cust_phone VARCHAR(100), IN Gstin VARCHAR(50), IN cst VARCHAR(50), IN regno VARCHAR(50), IN `type` VARCHAR(20))
BEGIN
  SELECT c.cust_dlr_id, c.cust_name AS name, c.cust_phone AS phone, c.cust_adrs AS address, c.tin, c.cst, c.reg_no,
         CAST(IFNULL((SELECT SUM(IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0))
                        FROM sales_info s WHERE s.company_id = c.company_id AND s.cust_dlr_id = c.cust_dlr_id AND s.status = 'Active'), 0)
              - IFNULL((SELECT SUM(IFNULL(y.paid_amount, 0) + IFNULL(y.paid_amount2, 0))
                        FROM sales_payment y JOIN sales_info s2 ON s2.sales_info_id = y.sales_info_id
                        WHERE s2.company_id = c.company_id AND s2.cust_dlr_id = c.cust_dlr_id AND s2.status = 'Active'
                          AND y.is_order = 0), 0) AS DECIMAL(18,2)) AS balance
  FROM customer_dealer c
  WHERE c.company_id = company_id AND c.cust_type = 'Customer' AND IFNULL(c.status, 'Active') = 'Active'
    AND IFNULL(c.cust_name, '') LIKE CONCAT('%', IFNULL(cust_name, ''), '%')
    AND IFNULL(c.cust_adrs, '') LIKE CONCAT('%', IFNULL(cust_address, ''), '%')
    AND IFNULL(c.cust_phone, '') LIKE CONCAT('%', IFNULL(cust_phone, ''), '%')
    AND IFNULL(c.tin, '') LIKE CONCAT('%', IFNULL(Gstin, ''), '%')
    AND IFNULL(c.cst, '') LIKE CONCAT('%', IFNULL(cst, ''), '%')
    AND IFNULL(c.reg_no, '') LIKE CONCAT('%', IFNULL(regno, ''), '%')
    AND (IFNULL(`type`, '') <> 'sales' OR EXISTS (SELECT 1 FROM sales_info s3 WHERE s3.company_id = c.company_id
                                                     AND s3.cust_dlr_id = c.cust_dlr_id AND s3.status = 'Active'))
  ORDER BY c.cust_name;
END$$
DELIMITER ;
