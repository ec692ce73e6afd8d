-- SalesDataMethod.SelectBatchDetailsInlist, INVALIDSTOCK "1": the listed batches (see sales_batch_stock).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_batch_product_true_xxx(IN company_id VARCHAR(64), IN item_id VARCHAR(64), IN data_id VARCHAR(4000))
BEGIN
  CALL sales_batch_stock(company_id, item_id, data_id, 1, 1);
END$$
DELIMITER ;
