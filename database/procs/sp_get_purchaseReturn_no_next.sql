-- PurchaserReturnInfoMethod.select_lastPurchaseNo: the next purchase return number of a book.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_purchaseReturn_no_next(IN company_id VARCHAR(64), IN book_id VARCHAR(64))
BEGIN
  SELECT IFNULL(MAX(p.pur_ret_no), 0) + 1 AS pur_no
  FROM purchase_return_info p
  WHERE p.company_id = company_id AND p.book_no = book_id;
END$$
DELIMITER ;
