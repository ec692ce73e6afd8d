-- Shared by sp_update_salesInfo and sp_update_salesInfo_ (SalesInfoMethod.Update / Update2, the
-- save of a bill loaded with previous / next in frm_Sales): the header takes the new values under
-- its bill number, its lines are removed (the caller inserts the grid's lines again) and, for a
-- paid bill, its with-the-bill cash payment is made anew. Returns the header.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sales_info_update(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN sales_info_id VARCHAR(64), IN SalesGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50), IN is_paid VARCHAR(20))
BEGIN
  UPDATE sales_info s
     SET s.cust_dlr_id = IFNULL(dealer_id, ''), s.name = Name, s.phone = Phone, s.address = Address, s.tin = TIN,
         s.cst = CST, s.`date` = IFNULL(`date`, NOW()), s.amt_tot = CAST(IFNULL(NULLIF(amt_tot, ''), '0') AS DECIMAL(18,2)),
         s.discount = CAST(IFNULL(NULLIF(discount, ''), '0') AS DECIMAL(18,2)),
         s.roundoff = CAST(IFNULL(NULLIF(roundoff, ''), '0') AS DECIMAL(18,2)), s.remark = remark, s.is_paid = is_paid
   WHERE s.sales_info_id = sales_info_id AND s.company_id = company_id;
  DELETE FROM sales_data WHERE sales_data.sales_info_id = sales_info_id AND sales_data.company_id = company_id;
  DELETE FROM sales_payment WHERE sales_payment.sales_info_id = sales_info_id AND sales_payment.is_order = 0
     AND sales_payment.remark = 'Paid with the bill';
  IF is_paid = 'YES' THEN
    INSERT INTO sales_payment (company_id, sales_info_id, `Date`, paid_amount, paid_amount2, `partial`, remark, is_order, status)
    SELECT s.company_id, s.sales_info_id, s.`date`, s.amt_tot - s.discount + s.roundoff, 0, 'N', 'Paid with the bill', 0, 'Active'
      FROM sales_info s WHERE s.sales_info_id = sales_info_id AND s.company_id = company_id;
  END IF;
  SELECT s.sales_info_id, s.bill_no, s.company_id FROM sales_info s WHERE s.sales_info_id = sales_info_id AND s.company_id = company_id;
END$$
DELIMITER ;
