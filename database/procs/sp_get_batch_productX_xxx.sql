-- SalesDataMethod.SelectBatchDetailsAll, INVALIDSTOCK "1": the batch picker's list (frm_BachLis4Sales), every batch (also without stock) (see sales_batch_stock).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_batch_productX_xxx(IN company_id VARCHAR(64), IN item_id VARCHAR(64))
BEGIN
  CALL sales_batch_stock(company_id, item_id, '', 0, 1);
END$$
DELIMITER ;
