-- ServiceCustomerMethod.Insert: one service customer (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_serviceinfonew(IN cust_id VARCHAR(64),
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
  INSERT INTO service_customer (cust_id, company_id, cust_name, cust_type, cust_address, cust_phone1, cust_phone2, cust_regno, cust_location, cust_gstno, cust_status, cust_remark1, cust_remark2, cust_remark3, cust_remark4)
  VALUES (cust_id, company_id, cust_name, cust_type, cust_address, cust_phone1, cust_phone2, cust_regno, cust_location, cust_gstno, cust_status, cust_remark1, cust_remark2, cust_remark3, cust_remark4);
END$$
DELIMITER ;
