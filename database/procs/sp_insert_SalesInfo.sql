-- SalesInfoMethod.Insert (frm_Sales / frm_EditSales, "Payment Done" ticked, Config.ROUNDOFF "0"):
-- stores the bill header under the next bill number of its book and sales group, records the
-- whole bill (amt_tot - discount + roundoff) as paid in cash, and returns the header row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_SalesInfo(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN sales_info_id VARCHAR(64), IN SalesGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN user_id VARCHAR(64), IN TIN VARCHAR(50), IN due DATETIME)
BEGIN
  CALL sales_info_insert(Address, amt_tot, book_no, company_id, CST, `date`, dealer_id, discount, Name, Phone, sales_info_id, SalesGroup, remark, roundoff, user_id, TIN, due, 'YES');
END$$
DELIMITER ;
