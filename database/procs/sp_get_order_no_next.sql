-- OrederMethod.select_lastorderNo: the next order number of a book and sales group.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_order_no_next(IN company_id VARCHAR(64), IN book_id VARCHAR(64), IN sales_group VARCHAR(64))
BEGIN
  SELECT IFNULL(MAX(o.bill_no), 0) + 1 AS bill_no
  FROM order_info o
  WHERE o.company_id = company_id AND o.book_no = book_id AND o.sg_id = sales_group;
END$$
DELIMITER ;
