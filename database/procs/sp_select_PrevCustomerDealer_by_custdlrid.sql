-- SalesInfoMethod.select_PrevCustomer (New Sales' "<" button with NEXTCUSTOMER on): the active
-- party of @type that comes before @cust_dlr_id ('' = the last one).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_PrevCustomerDealer_by_custdlrid(IN company_id VARCHAR(64), IN cust_dlr_id VARCHAR(64), IN `type` VARCHAR(20))
BEGIN
  SELECT c.cust_dlr_id, c.cust_name
  FROM customer_dealer c
  WHERE c.company_id = company_id AND c.cust_type = `type` AND c.status = 'Active'
    AND (IFNULL(cust_dlr_id, '') = '' OR c.cust_dlr_id < cust_dlr_id)
  ORDER BY c.cust_dlr_id DESC
  LIMIT 1;
END$$
DELIMITER ;
