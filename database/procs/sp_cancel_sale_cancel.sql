-- SalesInfoMethod.ReactivateCancel (frm_EditSales): undoes sp_cancel_sale, the bill and its lines
-- become 'Active' again. The header update comes last: its row count is the result.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_cancel_sale_cancel(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE sales_data d SET d.status = 'Active' WHERE d.sales_info_id = sales_info_id AND d.company_id = company_id;
  UPDATE sales_info s SET s.status = 'Active' WHERE s.sales_info_id = sales_info_id AND s.company_id = company_id;
END$$
DELIMITER ;
