-- EstimateMethod.estimate_update_billno_bookno (Estimate Search, cancel by number): sets @status
-- ('Cancel') on the estimate of book @b1 with number @b2 and on its lines.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_estimate_salesinfo_billno(IN company_id VARCHAR(64), IN b1 VARCHAR(64), IN b2 VARCHAR(20), IN status VARCHAR(20))
BEGIN
  UPDATE estimate_data d JOIN estimate_info e ON e.estimate_info_id = d.estimate_info_id
     SET d.status = status
   WHERE e.company_id = company_id AND e.book_no = b1 AND CAST(e.bill_no AS CHAR) = b2;
  UPDATE estimate_info e SET e.status = status
   WHERE e.company_id = company_id AND e.book_no = b1 AND CAST(e.bill_no AS CHAR) = b2;
END$$
DELIMITER ;
