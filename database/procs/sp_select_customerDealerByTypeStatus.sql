-- CustomerDealerMethod.SelectCustomerDealer(company_id, cust_type, status) (the settlements'
-- party list): the company's customers or dealers with the status, by name.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_customerDealerByTypeStatus(IN company_id VARCHAR(64), IN cust_type VARCHAR(20), IN status VARCHAR(20))
BEGIN
  SELECT c.cust_dlr_id, c.company_id, c.cust_name, c.cust_adrs, c.cust_phone, c.tin, c.cst,
         c.reg_no, c.cust_type, c.status, c.days, c.`limit`
  FROM customer_dealer c
  WHERE c.company_id = company_id AND c.cust_type = cust_type AND c.status = status
  ORDER BY c.cust_name;
END$$
DELIMITER ;
