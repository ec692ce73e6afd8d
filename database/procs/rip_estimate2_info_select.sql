-- PrintMethod.Estimate2.Info (MZ3.xml of Print\Estimate.rpt) and Estimate2SearchMethod.SelectInfo
-- (Estimate II Search, a row clicked in the date list): the header of an Estimate II, with its
-- grand total, book and the customer's registration number.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_estimate2_info_select(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT e.estimate_info_id AS Estimate_info_id, e.company_id, e.cust_dlr_id, e.name, e.phone, e.address, e.tin, e.cst,
         IFNULL(c.reg_no, '') AS regNo, e.book_no, e.bill_no, e.`date`, e.amt_tot, e.discount, e.roundoff, e.remark, e.status,
         CAST(IFNULL(e.amt_tot, 0) - IFNULL(e.discount, 0) + IFNULL(e.roundoff, 0) AS DECIMAL(18,2)) AS GrandTotal,
         b.book_title
  FROM estimate_info2 e LEFT JOIN book b ON b.book_id = e.book_no LEFT JOIN customer_dealer c ON c.cust_dlr_id = e.cust_dlr_id
  WHERE e.company_id = company_id AND e.estimate_info_id = sales_info_Id;
END$$
DELIMITER ;
