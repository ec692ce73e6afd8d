-- RemarkMethod.GetRemarksSummery: number and total of the company's bills with one remark between two dates.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_salesremark_summery(IN company_id VARCHAR(64), IN date1 DATETIME,
  IN date2 DATETIME, IN remark VARCHAR(1000))
BEGIN
  SELECT s.remark, COUNT(*) AS bills, SUM(s.amt_tot) AS amt_tot
  FROM sales_info s
  WHERE s.company_id = company_id AND s.remark = remark AND s.`date` BETWEEN date1 AND date2
    AND (s.status IS NULL OR s.status = 'Active')
  GROUP BY s.remark;
END$$
DELIMITER ;
