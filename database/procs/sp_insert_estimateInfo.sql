-- EstimateMethod.Insert(EstimateInfoData) (frm_Estimate): the estimate header under the next
-- estimate number of its company and book (see sp_get_estimate_no_next). Returns the stored header.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_estimateInfo(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN book_no VARCHAR(64), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN estimate_info_id VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50))
BEGIN
  DECLARE next_no INT;
  SELECT IFNULL(MAX(e.bill_no), 0) + 1 INTO next_no FROM estimate_info e
   WHERE e.company_id = company_id AND e.book_no = book_no;
  INSERT INTO estimate_info (estimate_info_id, company_id, cust_dlr_id, name, phone, address, tin, cst, book_no, bill_no,
                             `date`, amt_tot, discount, roundoff, remark, status)
  VALUES (estimate_info_id, company_id, IFNULL(dealer_id, ''), Name, Phone, Address, TIN, CST, book_no, next_no,
          IFNULL(`date`, NOW()), CAST(IFNULL(NULLIF(amt_tot, ''), '0') AS DECIMAL(18,2)),
          CAST(IFNULL(NULLIF(discount, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(roundoff, ''), '0') AS DECIMAL(18,2)),
          remark, 'Active');
  SELECT e.estimate_info_id, e.bill_no, e.company_id FROM estimate_info e WHERE e.estimate_info_id = estimate_info_id;
END$$
DELIMITER ;
