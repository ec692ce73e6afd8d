-- CustomerDealerMethod.Update(data) (frm_newDealer / frm_newCustomer opened by the masters): one
-- customer's or dealer's name, address, phone, tax numbers, credit limit and days (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_CustomerDealer(IN cust_dlr_id VARCHAR(64), IN cust_name VARCHAR(200),
  IN cust_adrs VARCHAR(1000), IN cust_phone VARCHAR(100), IN tin VARCHAR(50), IN cst VARCHAR(50),
  IN reg_no VARCHAR(50), IN `limit` VARCHAR(50), IN days VARCHAR(20))
BEGIN
  UPDATE customer_dealer c SET c.cust_name = cust_name, c.cust_adrs = cust_adrs, c.cust_phone = cust_phone,
    c.tin = tin, c.cst = cst, c.reg_no = reg_no, c.`limit` = `limit`, c.days = days
  WHERE c.cust_dlr_id = cust_dlr_id;
END$$
DELIMITER ;
