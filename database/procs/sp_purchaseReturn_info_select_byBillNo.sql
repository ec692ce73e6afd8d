-- PurchaserReturnInfoMethod.SelectPurchaseReturnInfoByBillNo (frm_PurchaseReturn previous / next /
-- search, PRSearch): the return of a book and purchase group with this number.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_purchaseReturn_info_select_byBillNo(IN company_id VARCHAR(64), IN book_no VARCHAR(64), IN pur_no VARCHAR(20), IN pg_id VARCHAR(64))
BEGIN
  SELECT p.pur_ret_info_id, p.company_id, p.dealer_id, p.name AS Name, p.phone AS Phone, p.address AS Address, p.tin, p.cst,
         p.pg_id, p.book_no, p.pur_ret_no, p.`date`, p.amt_tot, p.discount, p.roundoff, p.remark, p.status,
         CAST(IFNULL(p.amt_tot, 0) - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0) AS DECIMAL(18,2)) AS GrandTotal, b.book_title
  FROM purchase_return_info p LEFT JOIN book b ON b.book_id = p.book_no
  WHERE p.company_id = company_id AND p.book_no = book_no AND p.pg_id = pg_id AND CAST(p.pur_ret_no AS CHAR) = pur_no;
END$$
DELIMITER ;
