-- PurchaseInfoMethod.select_lastPurchaseNo (frm_Purchase): the next purchase number of a book.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_purchase_no_next(IN company_id VARCHAR(64), IN book_id VARCHAR(64))
BEGIN
  SELECT IFNULL(MAX(p.pur_no), 0) + 1 AS pur_no
  FROM purchase_info p
  WHERE p.company_id = company_id AND p.book_no = book_id;
END$$
DELIMITER ;
