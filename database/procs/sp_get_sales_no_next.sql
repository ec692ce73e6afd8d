-- SalesInfoMethod.select_lastsaleseNo: the next bill number of a book and sales group.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_sales_no_next(IN company_id VARCHAR(64), IN book_id VARCHAR(64), IN sales_group VARCHAR(64))
BEGIN
  SELECT IFNULL(MAX(s.bill_no), 0) + 1 AS bill_no
  FROM sales_info s
  WHERE s.company_id = company_id AND s.book_no = book_id AND s.sg_id = sales_group;
END$$
DELIMITER ;
