-- OrederMethod.Select_Order_info and PrintMethod.Order.Info (MZ3.xml): the header of an order,
-- with its grand total, sales group and book.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_order_info_select(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT o.sales_info_id, o.company_id, o.cust_dlr_id, o.name, o.phone, o.address, o.tin, o.cst, o.sg_id, o.book_no, o.bill_no, o.`date`, o.amt_tot, o.discount, o.roundoff, o.remark, o.status, o.due, o.user_id, o.is_paid,
         CAST(IFNULL(o.amt_tot, 0) - IFNULL(o.discount, 0) + IFNULL(o.roundoff, 0) AS DECIMAL(18,2)) AS GrandTotal,
         g.group_name, b.book_title
  FROM order_info o LEFT JOIN sales_group g ON g.sg_id = o.sg_id LEFT JOIN book b ON b.book_id = o.book_no
  WHERE o.company_id = company_id AND o.sales_info_id = sales_info_Id;
END$$
DELIMITER ;
