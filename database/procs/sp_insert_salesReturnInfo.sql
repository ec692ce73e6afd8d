-- SalesReturnInfoMethod.Insert (frm_SalesReturn): the return's header under the next return number
-- of its company and book; returns that row. The C# sends the new return's id as
-- @sales_ret_info_id; the party (@dealer_id) is the customer whose account the return credits.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_salesReturnInfo(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64),
  IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50),
  IN Name VARCHAR(200), IN Phone VARCHAR(100), IN sales_ret_info_id VARCHAR(64), IN SalesGroup VARCHAR(64),
  IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50))
BEGIN
  DECLARE next_no INT;
  SELECT IFNULL(MAX(r.sales_ret_no), 0) + 1 INTO next_no FROM sales_return_info r
   WHERE r.company_id = company_id AND r.book_no = book_no;
  INSERT INTO sales_return_info (sales_ret_info_id, company_id, cust_dlr_id, name, phone, address, tin, cst, sg_id,
                                 book_no, sales_ret_no, `date`, amt_tot, discount, roundoff, remark, status)
  VALUES (sales_ret_info_id, company_id, dealer_id, Name, Phone, Address, TIN, CST, SalesGroup,
          book_no, next_no, IFNULL(`date`, NOW()), amt_tot, discount, roundoff, remark, 'Active');
  SELECT r.sales_ret_info_id, r.sales_ret_no, r.company_id FROM sales_return_info r WHERE r.sales_ret_info_id = sales_ret_info_id;
END$$
DELIMITER ;
