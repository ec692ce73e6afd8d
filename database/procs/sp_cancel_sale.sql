-- SalesInfoMethod.Cancel (bill cancel in frm_BillCancel / frm_BillSearch / frm_SearchByDayNo, and
-- frm_EditSales while the bill is being edited): the bill and its lines become 'Cancel', so their
-- quantities leave the stock. The header update comes last: its row count is the result.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_cancel_sale(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE sales_data d SET d.status = 'Cancel' WHERE d.sales_info_id = sales_info_id AND d.company_id = company_id;
  UPDATE sales_info s SET s.status = 'Cancel' WHERE s.sales_info_id = sales_info_id AND s.company_id = company_id;
END$$
DELIMITER ;
