-- PurchaseInfoMethod.Insert with Config.ROUNDOFF other than "0": the same purchase header as
-- sp_insert_purchaseInfo (the round-off arrives already worked out in @roundoff).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_purchaseInfoX(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN pur_info_id VARCHAR(64), IN exp_amt VARCHAR(50), IN purchaseGroup VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN invno VARCHAR(100), IN TIN VARCHAR(50), IN due DATETIME)
BEGIN
  CALL sp_insert_purchaseInfo(Address, amt_tot, book_no, company_id, CST, `date`, dealer_id, discount, Name, Phone, pur_info_id, exp_amt, purchaseGroup, remark, roundoff, invno, TIN, due);
END$$
DELIMITER ;
