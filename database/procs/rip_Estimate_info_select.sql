-- PrintMethod.Estimate.Info (MZ3.xml of Print\Estimate.rpt) and EstimateSearchMethod.SelectInfo
-- (as rip_estimate_info_select): the header of an estimate, with its grand total and book.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Estimate_info_select(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT e.estimate_info_id, e.company_id, e.cust_dlr_id, e.name, e.phone, e.address, e.tin, e.cst, e.book_no, e.bill_no, e.`date`,
         e.amt_tot, e.discount, e.roundoff, e.remark, e.status,
         CAST(IFNULL(e.amt_tot, 0) - IFNULL(e.discount, 0) + IFNULL(e.roundoff, 0) AS DECIMAL(18,2)) AS GrandTotal,
         b.book_title
  FROM estimate_info e LEFT JOIN book b ON b.book_id = e.book_no
  WHERE e.company_id = company_id AND e.estimate_info_id = sales_info_Id;
END$$
DELIMITER ;
