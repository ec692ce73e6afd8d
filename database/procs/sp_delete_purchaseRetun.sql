-- PurchaseReturnDataMethod.Delete (frm_PurchaseReturn, a save whose lines did not all go in):
-- removes the lines of that return; the header stays, as the caller says.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_purchaseRetun(IN pur_ret_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DELETE FROM purchase_return_data WHERE purchase_return_data.pur_ret_info_id = pur_ret_info_id AND purchase_return_data.company_id = company_id;
END$$
DELIMITER ;
