-- Shared by sp_insert_Orderinfo and sp_insert_OrderinfoX: the order header under the next order
-- number of its company, book and sales group. Returns the stored header.
DELIMITER $$
CREATE OR REPLACE PROCEDURE order_info_insert(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN sales_info_id VARCHAR(64), IN SalesGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50), IN due DATETIME)
BEGIN
  DECLARE next_no INT;
  SELECT IFNULL(MAX(o.bill_no), 0) + 1 INTO next_no FROM order_info o
   WHERE o.company_id = company_id AND o.book_no = book_no AND o.sg_id = SalesGroup;
  INSERT INTO order_info (sales_info_id, company_id, cust_dlr_id, name, phone, address, tin, cst, sg_id,
                          book_no, bill_no, `date`, amt_tot, discount, roundoff, remark, status, due)
  VALUES (sales_info_id, company_id, IFNULL(dealer_id, ''), Name, Phone, Address, TIN, CST, SalesGroup,
          book_no, next_no, IFNULL(`date`, NOW()), CAST(IFNULL(NULLIF(amt_tot, ''), '0') AS DECIMAL(18,2)),
          CAST(IFNULL(NULLIF(discount, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(roundoff, ''), '0') AS DECIMAL(18,2)),
          remark, 'Active', due);
  SELECT o.sales_info_id, o.bill_no, o.company_id FROM order_info o WHERE o.sales_info_id = sales_info_id;
END$$
DELIMITER ;
