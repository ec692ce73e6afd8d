-- Estimate2SearchMethod.SearchByDate (Estimate II Search, by date): the Estimate II of a company
-- dated from @date1 to @date2, both days included, cancelled ones with their status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_salesinfo_estimatesearch_date2(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT e.estimate_info_id AS Estimate_info_id, e.bill_no, e.cust_dlr_id, e.`date`,
         CAST(IFNULL(e.amt_tot, 0) - IFNULL(e.discount, 0) + IFNULL(e.roundoff, 0) AS DECIMAL(18,2)) AS amt_tot, e.status
  FROM estimate_info2 e
  WHERE e.company_id = company_id AND DATE(e.`date`) BETWEEN DATE(date1) AND DATE(date2)
  ORDER BY e.`date`, e.bill_no;
END$$
DELIMITER ;
