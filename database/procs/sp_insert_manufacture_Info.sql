-- ManufactureMethod.InsertInfo (frm_Manufacturing): stores a production's header under the next
-- number of its book and returns it. A production saved again after an edit (its lines removed by
-- sp_delete_manufacture) keeps its number.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_manufacture_Info(IN company_id VARCHAR(64), IN manufact_info_id VARCHAR(64), IN `date` DATETIME, IN manuf_Book VARCHAR(64), IN manuf_Description VARCHAR(1000), IN manuf_salesTotal VARCHAR(50), IN manuf_salesDiscount VARCHAR(50), IN manuf_salesDiscPer VARCHAR(50), IN manuf_salesRound VARCHAR(50), IN manuf_Remark VARCHAR(1000), IN manuf_PurchaseTotal VARCHAR(50), IN manuf_Purchasediscount VARCHAR(50), IN manuf_PurchaseRound VARCHAR(50), IN manuf_exp_amt VARCHAR(50), IN manuf_status VARCHAR(20), IN sg_id VARCHAR(64))
BEGIN
  DECLARE n INT;
  SELECT m.manuf_No INTO n FROM manufacture_info m
   WHERE m.company_id = company_id AND m.manufact_info_id = manufact_info_id AND m.manuf_Book = manuf_Book;
  IF n IS NULL THEN
    SELECT IFNULL(MAX(m.manuf_No), 0) + 1 INTO n FROM manufacture_info m
     WHERE m.company_id = company_id AND m.manuf_Book = manuf_Book;
  END IF;
  DELETE FROM manufacture_info WHERE manufacture_info.company_id = company_id AND manufacture_info.manufact_info_id = manufact_info_id;
  INSERT INTO manufacture_info (manufact_info_id, company_id, `date`, manuf_No, manuf_Book, manuf_Description,
         manuf_salesTotal, manuf_salesDiscount, manuf_salesDiscPer, manuf_salesRound, manuf_Remark,
         manuf_PurchaseTotal, manuf_Purchasediscount, manuf_PurchaseRound, manuf_exp_amt, manuf_status, sg_id)
  VALUES (manufact_info_id, company_id, `date`, n, manuf_Book, manuf_Description,
         NULLIF(manuf_salesTotal, ''), NULLIF(manuf_salesDiscount, ''), NULLIF(manuf_salesDiscPer, ''), NULLIF(manuf_salesRound, ''), manuf_Remark,
         NULLIF(manuf_PurchaseTotal, ''), NULLIF(manuf_Purchasediscount, ''), NULLIF(manuf_PurchaseRound, ''), NULLIF(manuf_exp_amt, ''), manuf_status, sg_id);
  SELECT manufact_info_id AS manufact_info_id, n AS manuf_No;
END$$
DELIMITER ;
