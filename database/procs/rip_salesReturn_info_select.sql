-- SalesReturnInfoMethod.salesReturnInfo_load (frm_SRSearch's details) and PrintMethod.SalesReturn.Info
-- (SalesReturn.rpt, the credit note): one sales return's header with its grand total and book.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_salesReturn_info_select(IN company_id VARCHAR(64), IN sales_ret_info_id VARCHAR(64))
BEGIN
  SELECT r.sales_ret_info_id, r.company_id, r.cust_dlr_id, r.name, r.phone, r.address, r.tin, r.cst, r.sg_id, r.book_no,
         r.sales_ret_no, r.`date`, r.amt_tot, r.discount, r.roundoff, r.remark, r.status,
         CAST(IFNULL(r.amt_tot, 0) - IFNULL(r.discount, 0) + IFNULL(r.roundoff, 0) AS DECIMAL(18,2)) AS GrandTotal,
         b.book_title
  FROM sales_return_info r LEFT JOIN book b ON b.book_id = r.book_no
  WHERE r.company_id = company_id AND r.sales_ret_info_id = sales_ret_info_id;
END$$
DELIMITER ;
