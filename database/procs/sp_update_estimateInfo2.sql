-- Estimate2Method.Update (frm_Estimate2, the save of an Estimate II loaded with "<" / ">"): the header
-- takes the new values under its id and number, its lines are removed (the caller inserts the
-- grid's lines again). @book_no comes as for the insert; the book stays. Returns the header.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_estimateInfo2(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN estimate_info_id VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50))
BEGIN
  UPDATE estimate_info2 e
     SET e.cust_dlr_id = IFNULL(dealer_id, ''), e.name = Name, e.phone = Phone, e.address = Address, e.tin = TIN,
         e.cst = CST, e.`date` = IFNULL(`date`, NOW()), e.amt_tot = CAST(IFNULL(NULLIF(amt_tot, ''), '0') AS DECIMAL(18,2)),
         e.discount = CAST(IFNULL(NULLIF(discount, ''), '0') AS DECIMAL(18,2)),
         e.roundoff = CAST(IFNULL(NULLIF(roundoff, ''), '0') AS DECIMAL(18,2)), e.remark = remark
   WHERE e.estimate_info_id = estimate_info_id AND e.company_id = company_id;
  DELETE FROM estimate_data2 WHERE estimate_data2.estimate_info_id = estimate_info_id AND estimate_data2.company_id = company_id;
  SELECT e.estimate_info_id, e.bill_no, e.company_id FROM estimate_info2 e WHERE e.estimate_info_id = estimate_info_id AND e.company_id = company_id;
END$$
DELIMITER ;
