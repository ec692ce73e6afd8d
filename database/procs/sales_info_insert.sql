-- Shared by sp_insert_SalesInfo(X) and sp_insert_SalesInfo_(X): the bill header under the next
-- bill number of its company, book and sales group and the next day number (next_day_no); a paid bill (is_paid 'YES') also gets a cash
-- payment of its whole amount. Returns the stored header. An id that is stored already (the bill
-- frm_EditSales cancelled on opening it and saves again under its id) keeps its bill number: it
-- becomes Active again with the new values and lines, as sales_info_update makes them.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sales_info_insert(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN sales_info_id VARCHAR(64), IN SalesGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN user_id VARCHAR(64), IN TIN VARCHAR(50), IN due DATETIME, IN is_paid VARCHAR(20))
BEGIN
  DECLARE next_no INT;
  DECLARE day_no_ INT;
  IF EXISTS (SELECT 1 FROM sales_info s WHERE s.sales_info_id = sales_info_id) THEN
    UPDATE sales_info s SET s.status = 'Active', s.due = due, s.user_id = user_id WHERE s.sales_info_id = sales_info_id;
    CALL sales_info_update(Address, amt_tot, book_no, company_id, CST, `date`, dealer_id, discount, Name, Phone, sales_info_id, SalesGroup, remark, roundoff, TIN, is_paid);
  ELSE
  SELECT IFNULL(MAX(s.bill_no), 0) + 1 INTO next_no FROM sales_info s
   WHERE s.company_id = company_id AND s.book_no = book_no AND s.sg_id = SalesGroup;
  CALL next_day_no(company_id, day_no_);
  INSERT INTO sales_info (sales_info_id, company_id, cust_dlr_id, name, phone, address, tin, cst, sg_id,
                          book_no, bill_no, `date`, amt_tot, discount, roundoff, remark, status, due, user_id, is_paid, day_no)
  VALUES (sales_info_id, company_id, IFNULL(dealer_id, ''), Name, Phone, Address, TIN, CST, SalesGroup,
          book_no, next_no, IFNULL(`date`, NOW()), CAST(IFNULL(NULLIF(amt_tot, ''), '0') AS DECIMAL(18,2)),
          CAST(IFNULL(NULLIF(discount, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(roundoff, ''), '0') AS DECIMAL(18,2)),
          remark, 'Active', due, user_id, is_paid, day_no_);
  IF is_paid = 'YES' THEN
    INSERT INTO sales_payment (company_id, sales_info_id, `Date`, paid_amount, paid_amount2, `partial`, remark, is_order, status)
    SELECT s.company_id, s.sales_info_id, s.`date`, s.amt_tot - s.discount + s.roundoff, 0, 'N', 'Paid with the bill', 0, 'Active'
      FROM sales_info s WHERE s.sales_info_id = sales_info_id;
  END IF;
  SELECT s.sales_info_id, s.bill_no, s.company_id FROM sales_info s WHERE s.sales_info_id = sales_info_id;
  END IF;
END$$
DELIMITER ;
