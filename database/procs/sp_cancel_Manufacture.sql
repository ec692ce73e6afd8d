-- ManufactureMethod.Cancel (frm_ProductionCancel): marks a production and its lines cancelled, so
-- its consumed items go back into stock and its products leave it.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_cancel_Manufacture(IN manufact_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE manufacture_sales_data SET status = 'Cancel' WHERE manufacture_sales_data.company_id = company_id AND manufacture_sales_data.manufact_info_id = manufact_info_id;
  UPDATE manufacture_purchase_data SET status = 'Cancel' WHERE manufacture_purchase_data.company_id = company_id AND manufacture_purchase_data.manufact_info_id = manufact_info_id;
  UPDATE manufacture_info SET manuf_status = 'Cancel' WHERE manufacture_info.company_id = company_id AND manufacture_info.manufact_info_id = manufact_info_id;
END$$
DELIMITER ;
