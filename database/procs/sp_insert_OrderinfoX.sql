-- OrederMethod.InsertOrderInfo / InsertOrderInfo2 (frm_Order, new order) with Config.ROUNDOFF other than "0":
-- stores the order header (see order_info_insert; the round-off arrives worked out in @roundoff)
-- and returns it.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_OrderinfoX(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN sales_info_id VARCHAR(64), IN SalesGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50), IN due DATETIME)
BEGIN
  CALL order_info_insert(Address, amt_tot, book_no, company_id, CST, `date`, dealer_id, discount, Name, Phone, sales_info_id, SalesGroup, remark, roundoff, TIN, due);
END$$
DELIMITER ;
