-- CustomerMasterMethod.Updatecustomermaster: sets the status of one service customer (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ServiceMasterStatus(IN company_id VARCHAR(64), IN cust_id VARCHAR(64), IN cust_status VARCHAR(20))
BEGIN
  UPDATE service_customer c SET c.cust_status = cust_status
  WHERE c.company_id = company_id AND c.cust_id = cust_id;
END$$
DELIMITER ;
