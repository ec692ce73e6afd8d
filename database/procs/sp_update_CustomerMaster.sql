-- CustomerMasterMethod.UpdateCustomermaster: saves one service customer (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_CustomerMaster(IN cust_id VARCHAR(64),
  IN company_id VARCHAR(64),
  IN cust_name VARCHAR(200),
  IN cust_type VARCHAR(64),
  IN cust_address VARCHAR(1000),
  IN cust_phone1 VARCHAR(100),
  IN cust_phone2 VARCHAR(100),
  IN cust_regno VARCHAR(50),
  IN cust_location VARCHAR(1000),
  IN cust_gstno VARCHAR(50),
  IN cust_status VARCHAR(20),
  IN cust_remark1 VARCHAR(500),
  IN cust_remark2 VARCHAR(500),
  IN cust_remark3 VARCHAR(500),
  IN cust_remark4 VARCHAR(500))
BEGIN
  UPDATE service_customer c SET c.cust_name = cust_name,
    c.cust_type = cust_type,
    c.cust_address = cust_address,
    c.cust_phone1 = cust_phone1,
    c.cust_phone2 = cust_phone2,
    c.cust_regno = cust_regno,
    c.cust_location = cust_location,
    c.cust_gstno = cust_gstno,
    c.cust_status = cust_status,
    c.cust_remark1 = cust_remark1,
    c.cust_remark2 = cust_remark2,
    c.cust_remark3 = cust_remark3,
    c.cust_remark4 = cust_remark4
  WHERE c.company_id = company_id AND c.cust_id = cust_id;
END$$
DELIMITER ;
