-- SalesDataMethod.SelectBatchDetailsInlist, INVALIDSTOCK other than "1": the listed batches with stock (see sales_batch_stock).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_batch_product_true(IN company_id VARCHAR(64), IN item_id VARCHAR(64), IN data_id VARCHAR(4000))
BEGIN
  CALL sales_batch_stock(company_id, item_id, data_id, 1, 0);
END$$
DELIMITER ;
