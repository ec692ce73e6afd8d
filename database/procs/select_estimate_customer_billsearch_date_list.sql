-- EstimateMethod.estimatecustomer_sales_billsearch_date (Estimate Search, a row clicked in the
-- date list): the customer, number and book of the estimate @sales_info_id. The C# names the
-- procedure with a leading space, which the stand-in trims.
DELIMITER $$
CREATE OR REPLACE PROCEDURE select_estimate_customer_billsearch_date_list(IN company_id VARCHAR(64), IN sales_info_id VARCHAR(64))
BEGIN
  SELECT e.estimate_info_id AS Estimate_info_id, e.name, e.phone, e.address, e.tin, IFNULL(c.reg_no, '') AS regNo, e.cst, e.`date`, e.status,
         e.bill_no, b.book_title
  FROM estimate_info e LEFT JOIN customer_dealer c ON c.cust_dlr_id = e.cust_dlr_id LEFT JOIN book b ON b.book_id = e.book_no
  WHERE e.company_id = company_id AND e.estimate_info_id = sales_info_id;
END$$
DELIMITER ;
