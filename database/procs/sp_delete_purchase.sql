-- PurchaseDataMethod.Delete (frm_Purchase, a save whose lines did not all go in): removes the
-- lines of that purchase and their batch details; the header stays, as with a return.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_purchase(IN pur_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DELETE FROM batch_data WHERE batch_data.info_id = pur_info_id AND batch_data.company_id = company_id;
  DELETE FROM purchase_data WHERE purchase_data.pur_info_id = pur_info_id AND purchase_data.company_id = company_id;
END$$
DELIMITER ;
