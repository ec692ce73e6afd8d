-- PurchaserReturnInfoMethod.Cancel (PRSearch): the return and its lines become 'Cancel', so their
-- quantities come back into the stock. The header update comes last: its row count is the result.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_cancel_PurchaseReturn(IN pur_ret_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE purchase_return_data d SET d.status = 'Cancel' WHERE d.pur_ret_info_id = pur_ret_info_id AND d.company_id = company_id;
  UPDATE purchase_return_info p SET p.status = 'Cancel' WHERE p.pur_ret_info_id = pur_ret_info_id AND p.company_id = company_id;
END$$
DELIMITER ;
