-- SalesDataMethod.SalesinfoStatusDelete (frm_CanceledBillSearch, Delete): a canceled bill and its
-- lines become 'Delete': gone for good, no longer listed among the canceled bills.
DELIMITER $$
CREATE OR REPLACE PROCEDURE V2_sp_Sales_info_Status_Delete(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE sales_data d SET d.status = 'Delete' WHERE d.sales_info_id = sales_info_id AND d.company_id = company_id;
  UPDATE sales_info s SET s.status = 'Delete' WHERE s.sales_info_id = sales_info_id AND s.company_id = company_id;
END$$
DELIMITER ;
