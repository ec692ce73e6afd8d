-- CustomerDealerMethod.Update(id, status) (the dealer and customer masters): the status of one
-- customer or dealer (Active, Inactive); the pickers list Active ones only.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_CustomerDealerStatusChange(IN cust_dlr_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  UPDATE customer_dealer c SET c.status = status WHERE c.cust_dlr_id = cust_dlr_id;
END$$
DELIMITER ;
