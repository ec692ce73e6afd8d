-- OrederMethod.SelectSalesInfoByBillNo: the order of a book and sales group with this number
-- (frm_OrderSearch).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_Order_info_select_byBillNo(IN company_id VARCHAR(64), IN book_no VARCHAR(64), IN bill_no VARCHAR(20), IN sg_id VARCHAR(64))
BEGIN
  SELECT o.sales_info_id, o.company_id, o.cust_dlr_id, o.name, o.phone, o.address, o.tin, o.cst, o.sg_id, o.book_no, o.bill_no, o.`date`, o.amt_tot, o.discount, o.roundoff, o.remark, o.status, o.due,
         CAST(IFNULL(o.amt_tot, 0) - IFNULL(o.discount, 0) + IFNULL(o.roundoff, 0) AS DECIMAL(18,2)) AS GrandTotal
  FROM order_info o
  WHERE o.company_id = company_id AND o.book_no = book_no AND o.sg_id = sg_id AND CAST(o.bill_no AS CHAR) = bill_no;
END$$
DELIMITER ;
