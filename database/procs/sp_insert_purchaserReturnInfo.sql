-- PurchaserReturnInfoMethod.Insert (frm_PurchaseReturn save): the header of a purchase return
-- (debit note) under the next return number of its book, returned as one row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_purchaserReturnInfo(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN pur_ret_info_id VARCHAR(64), IN purchaseGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50))
BEGIN
  DECLARE n INT;
  SELECT IFNULL(MAX(p.pur_ret_no), 0) + 1 INTO n FROM purchase_return_info p
   WHERE p.company_id = company_id AND p.book_no = book_no;
  INSERT INTO purchase_return_info (pur_ret_info_id, company_id, dealer_id, name, phone, address, tin, cst, pg_id, book_no, pur_ret_no, `date`, amt_tot, discount, roundoff, remark, status)
  VALUES (pur_ret_info_id, company_id, dealer_id, Name, Phone, Address, TIN, CST, purchaseGroup, book_no, n, `date`, amt_tot, discount, roundoff, remark, 'Active');
  SELECT p.pur_ret_info_id, p.pur_ret_no FROM purchase_return_info p WHERE p.pur_ret_info_id = pur_ret_info_id;
END$$
DELIMITER ;
