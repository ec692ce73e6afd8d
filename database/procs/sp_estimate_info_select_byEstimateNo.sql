-- EstimateSearchMethod.SearchByNo (Estimate's "<" and ">"): the estimate of book @book_no with
-- number @bill_no, its id also as sales_info_id, and its customer, as the bill form reads them.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_estimate_info_select_byEstimateNo(IN company_id VARCHAR(64), IN book_no VARCHAR(64), IN bill_no VARCHAR(20))
BEGIN
  SELECT e.estimate_info_id AS Estimate_info_id, e.estimate_info_id AS sales_info_id, e.cust_dlr_id, e.name, e.phone, e.address, e.tin, e.cst, e.bill_no, e.`date`, e.discount, e.status
  FROM estimate_info e
  WHERE e.company_id = company_id AND e.book_no = book_no AND CAST(e.bill_no AS CHAR) = bill_no;
END$$
DELIMITER ;
