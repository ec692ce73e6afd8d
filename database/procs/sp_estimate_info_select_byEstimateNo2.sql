-- Estimate2SearchMethod.SearchByNo (Estimate II Search, by number, and its cancel by number; Estimate
-- II's "<" and ">"): the Estimate II of book @book_no with number @bill_no, with the customer's
-- registration number, its id also as sales_info_id, and its customer, as the bill form reads them.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_estimate_info_select_byEstimateNo2(IN company_id VARCHAR(64), IN book_no VARCHAR(64), IN bill_no VARCHAR(20))
BEGIN
  SELECT e.estimate_info_id AS Estimate_info_id, e.estimate_info_id AS sales_info_id, e.cust_dlr_id, e.name, e.phone, e.address, e.tin, IFNULL(c.reg_no, '') AS regNo, e.cst, e.bill_no, e.`date`, e.discount, e.status
  FROM estimate_info2 e LEFT JOIN customer_dealer c ON c.cust_dlr_id = e.cust_dlr_id
  WHERE e.company_id = company_id AND e.book_no = book_no AND CAST(e.bill_no AS CHAR) = bill_no;
END$$
DELIMITER ;
