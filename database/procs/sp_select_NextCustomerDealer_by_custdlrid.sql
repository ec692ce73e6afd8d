-- SalesInfoMethod.select_NextCustomer (New Sales with NEXTCUSTOMER on: after a save and the ">"
-- button): the active party of @type that comes after @cust_dlr_id ('' = the first one).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_NextCustomerDealer_by_custdlrid(IN company_id VARCHAR(64), IN cust_dlr_id VARCHAR(64), IN `type` VARCHAR(20))
BEGIN
  SELECT c.cust_dlr_id, c.cust_name
  FROM customer_dealer c
  WHERE c.company_id = company_id AND c.cust_type = `type` AND c.status = 'Active'
    AND c.cust_dlr_id > IFNULL(cust_dlr_id, '')
  ORDER BY c.cust_dlr_id
  LIMIT 1;
END$$
DELIMITER ;
