-- SalesInfoMethod.Update ("Payment Done" ticked): see sales_info_update.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_salesInfo(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN sales_info_id VARCHAR(64), IN SalesGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50))
BEGIN
  CALL sales_info_update(Address, amt_tot, book_no, company_id, CST, `date`, dealer_id, discount, Name, Phone, sales_info_id, SalesGroup, remark, roundoff, TIN, 'YES');
END$$
DELIMITER ;
