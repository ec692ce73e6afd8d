-- SalesDataMethod.SelectBatchDetails, INVALIDSTOCK "1": every batch (also without stock), leaving out the data_ids listed (see sales_batch_stock).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_batch_product_xxx(IN company_id VARCHAR(64), IN item_id VARCHAR(64), IN data_id VARCHAR(4000))
BEGIN
  CALL sales_batch_stock(company_id, item_id, data_id, 0, 1);
END$$
DELIMITER ;
