-- PurchaserReturnInfoMethod.Update (frm_PurchaseReturn.update_bill): the header of a return is
-- rewritten and its old lines go, as the caller inserts all lines again; returns the header row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_purchaseRetInfo(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN pur_info_id VARCHAR(64), IN SalesGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50))
BEGIN
  UPDATE purchase_return_info p
     SET p.dealer_id = dealer_id, p.name = Name, p.phone = Phone, p.address = Address, p.tin = TIN, p.cst = CST,
         p.pg_id = SalesGroup, p.book_no = book_no, p.`date` = `date`, p.amt_tot = amt_tot, p.discount = discount,
         p.roundoff = roundoff, p.remark = remark
   WHERE p.pur_ret_info_id = pur_info_id AND p.company_id = company_id;
  DELETE FROM purchase_return_data WHERE purchase_return_data.pur_ret_info_id = pur_info_id AND purchase_return_data.company_id = company_id;
  SELECT p.pur_ret_info_id, p.pur_ret_no FROM purchase_return_info p WHERE p.pur_ret_info_id = pur_info_id AND p.company_id = company_id;
END$$
DELIMITER ;
