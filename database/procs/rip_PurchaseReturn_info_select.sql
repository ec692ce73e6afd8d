-- PrintMethod.PurchaseReturn.Info (the debit note's header, MZ3.xml) and
-- PurchaserReturnInfoMethod.PurchaseReturnReturnInfo_load (PRSearch): one return with its
-- purchase group, book and totals.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_PurchaseReturn_info_select(IN pur_ret_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT p.pur_ret_info_id, p.company_id, p.dealer_id, p.name AS Name, p.phone AS Phone, p.address AS Address, p.tin, p.cst,
         p.pg_id, p.book_no, p.pur_ret_no, p.`date`, DATE_FORMAT(p.`date`, '%d/%m/%Y') AS date_, p.amt_tot, p.discount, p.roundoff, p.remark, p.status,
         CAST(IFNULL(p.amt_tot, 0) - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0) AS DECIMAL(18,2)) AS GrandTotal,
         g.pg_name, b.book_title
  FROM purchase_return_info p LEFT JOIN purchase_group g ON g.pg_id = p.pg_id LEFT JOIN book b ON b.book_id = p.book_no
  WHERE p.company_id = company_id AND p.pur_ret_info_id = pur_ret_info_Id;
END$$
DELIMITER ;
