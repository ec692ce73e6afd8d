-- SalesInfoMethod.salesGroup_by_companyId_custDlrId (lib_sales.frm_CustomerManagement): the sales
-- groups of a customer's bills.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_salesGroup_by_companyId_custdlrId(IN company_id VARCHAR(64), IN cust_dlr_id VARCHAR(64))
BEGIN
  SELECT g.sg_id, g.group_name
  FROM sales_group g
  WHERE g.company_id = company_id
    AND g.sg_id IN (SELECT s.sg_id FROM sales_info s WHERE s.company_id = company_id AND s.cust_dlr_id = cust_dlr_id)
  ORDER BY g.group_name;
END$$
DELIMITER ;
