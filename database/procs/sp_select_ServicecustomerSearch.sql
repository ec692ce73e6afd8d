-- ServiceCustomerMethod.SelectCustomer(company, status, text): the company's service customers
-- with one status whose name or phone holds the text.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_ServicecustomerSearch(IN company_id VARCHAR(64), IN cust_status VARCHAR(20), IN `text` VARCHAR(200))
BEGIN
  SELECT c.cust_id, c.company_id, c.cust_type, c.cust_name, c.cust_address, c.cust_phone1, c.cust_phone2, c.cust_gstno,
         c.cust_location, c.cust_regno, c.cust_status, c.cust_remark1, c.cust_remark2, c.cust_remark3, c.cust_remark4
  FROM service_customer c WHERE c.company_id = company_id AND c.cust_status = cust_status
    AND (c.cust_name LIKE CONCAT('%', `text`, '%') OR c.cust_phone1 LIKE CONCAT('%', `text`, '%'))
  ORDER BY c.cust_name;
END$$
DELIMITER ;
