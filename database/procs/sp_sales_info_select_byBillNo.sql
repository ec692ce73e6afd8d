-- SalesInfoMethod.SelectSalesInfoByBillNo: the bill of a book and sales group with this number
-- (previous / next bill of frm_Sales, frm_BillSearch).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_sales_info_select_byBillNo(IN company_id VARCHAR(64), IN book_no VARCHAR(64), IN bill_no VARCHAR(20), IN sg_id VARCHAR(64))
BEGIN
  SELECT s.sales_info_id, s.company_id, s.cust_dlr_id, s.name, s.phone, s.address, s.tin, s.cst, s.sg_id, s.book_no, s.bill_no, s.`date`, s.amt_tot, s.discount, s.roundoff, s.remark, s.status, s.due, s.user_id, s.is_paid,
         CAST(IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0) AS DECIMAL(18,2)) AS GrandTotal
  FROM sales_info s
  WHERE s.company_id = company_id AND s.book_no = book_no AND s.sg_id = sg_id AND CAST(s.bill_no AS CHAR) = bill_no;
END$$
DELIMITER ;
