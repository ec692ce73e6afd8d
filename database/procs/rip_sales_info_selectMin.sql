-- SalesInfoMethod.Select_Sales_infoMin: one bill header with its GrandTotal (amt_tot - discount +
-- roundoff) and book (frm_BillSearch, frm_BillCancel, frm_SettlementWithSale).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_sales_info_selectMin(IN company_id VARCHAR(64), IN sales_info_id VARCHAR(64))
BEGIN
  SELECT s.sales_info_id, s.company_id, s.cust_dlr_id, s.name, s.phone, s.address, s.tin, s.cst, s.sg_id, s.book_no, s.bill_no, s.`date`, s.amt_tot, s.discount, s.roundoff, s.remark, s.status, s.due, s.user_id, s.is_paid,
         CAST(IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0) AS DECIMAL(18,2)) AS GrandTotal,
         b.book_title
  FROM sales_info s LEFT JOIN book b ON b.book_id = s.book_no
  WHERE s.company_id = company_id AND s.sales_info_id = sales_info_id;
END$$
DELIMITER ;
