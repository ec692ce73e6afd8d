-- PurchaseInfoMethod.Insert (frm_Purchase save, Config.ROUNDOFF "0"): the header of a purchase
-- bill under the next purchase number of its book, returned as one row. While it is Active its
-- total (amt_tot - discount + roundoff) is owed to the dealer (sp_select_CustomerDealer_by_custdlrid).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_purchaseInfo(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN pur_info_id VARCHAR(64), IN exp_amt VARCHAR(50), IN purchaseGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN invno VARCHAR(100), IN TIN VARCHAR(50), IN due DATETIME)
BEGIN
  DECLARE n INT;
  SELECT IFNULL(MAX(p.pur_no), 0) + 1 INTO n FROM purchase_info p
   WHERE p.company_id = company_id AND p.book_no = book_no;
  INSERT INTO purchase_info (pur_info_id, company_id, dealer_id, name, phone, address, tin, cst, pg_id, book_no, pur_no, `date`, amt_tot, discount, roundoff, remark, status, invno, due, exp_amt)
  VALUES (pur_info_id, company_id, dealer_id, Name, Phone, Address, TIN, CST, purchaseGroup, book_no, n, `date`, amt_tot, discount, roundoff, remark, 'Active', invno, due, exp_amt);
  SELECT p.pur_info_id, p.pur_no FROM purchase_info p WHERE p.pur_info_id = pur_info_id;
END$$
DELIMITER ;
