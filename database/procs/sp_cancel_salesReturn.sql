-- SalesReturnInfoMethod.Cancel (frm_SRSearch): the sales return sent as @sales_info_id and its lines
-- become 'Cancel', so their quantities leave the stock again. The header update comes last: its
-- row count is the result.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_cancel_salesReturn(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE sales_return_data d SET d.status = 'Cancel' WHERE d.sales_ret_info_id = sales_info_id AND d.company_id = company_id;
  UPDATE sales_return_info r SET r.status = 'Cancel' WHERE r.sales_ret_info_id = sales_info_id AND r.company_id = company_id;
END$$
DELIMITER ;
