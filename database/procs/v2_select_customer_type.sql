-- ServiceCustomerMethod.SelectCustomerType: the company's customer types with one status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE v2_select_customer_type(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT t.type_id, t.type_name FROM customer_type t
  WHERE t.company_id = company_id AND t.status = status ORDER BY t.type_name;
END$$
DELIMITER ;
