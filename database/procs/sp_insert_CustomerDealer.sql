-- CustomerDealerMethod.Insert (lib_pr.frm_newDealer and the customer/dealer masters): one new
-- customer or dealer; the caller reads success from the row count.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_CustomerDealer(IN cust_dlr_id VARCHAR(64), IN company_id VARCHAR(64),
  IN cust_name VARCHAR(200), IN cust_adrs VARCHAR(1000), IN cust_phone VARCHAR(100), IN tin VARCHAR(50),
  IN cst VARCHAR(50), IN reg_no VARCHAR(50), IN cust_type VARCHAR(20), IN status VARCHAR(20),
  IN `limit` VARCHAR(50), IN days VARCHAR(20))
BEGIN
  INSERT INTO customer_dealer (cust_dlr_id, company_id, cust_name, cust_adrs, cust_phone, tin, cst,
                               reg_no, cust_type, status, days, `limit`)
  VALUES (cust_dlr_id, company_id, cust_name, cust_adrs, cust_phone, tin, cst,
          reg_no, cust_type, status, days, `limit`);
END$$
DELIMITER ;
