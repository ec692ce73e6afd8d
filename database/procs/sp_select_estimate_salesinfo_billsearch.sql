-- EstimateMethod.estimatesalesinfo_bybillsearch (Estimate Search, by number): the estimate of book
-- @estimateno with number @estbillno, with the customer's registration number.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_estimate_salesinfo_billsearch(IN company_id VARCHAR(64), IN estimateno VARCHAR(64), IN estbillno VARCHAR(20))
BEGIN
  SELECT e.estimate_info_id AS Estimate_info_id, e.name, e.phone, e.address, e.tin, IFNULL(c.reg_no, '') AS regNo, e.cst, e.`date`, e.status
  FROM estimate_info e LEFT JOIN customer_dealer c ON c.cust_dlr_id = e.cust_dlr_id
  WHERE e.company_id = company_id AND e.book_no = estimateno AND CAST(e.bill_no AS CHAR) = estbillno;
END$$
DELIMITER ;
