-- CustomerDealerMethod.SelectCustomerAll (the register reports' party filters): a company's
-- customers or dealers with a status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_selectCustomerAll(IN company_id VARCHAR(64), IN cust_type VARCHAR(20), IN status VARCHAR(20))
BEGIN
  SELECT c.cust_dlr_id, c.cust_name, c.cust_adrs, c.cust_phone, c.tin, c.cust_type, c.status
  FROM customer_dealer c
  WHERE c.company_id = company_id AND c.cust_type = cust_type AND c.status = status
  ORDER BY c.cust_name;
END$$
DELIMITER ;
