-- RemarkMethod.GetRemarksDetailed: the company's bills with one remark between two dates.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_salesremark_detailed(IN company_id VARCHAR(64), IN date1 DATETIME,
  IN date2 DATETIME, IN remark VARCHAR(1000))
BEGIN
  SELECT s.sales_info_id, s.bill_no, s.`date`, s.name, s.phone, s.amt_tot, s.discount, s.roundoff, s.remark
  FROM sales_info s
  WHERE s.company_id = company_id AND s.remark = remark AND s.`date` BETWEEN date1 AND date2
    AND (s.status IS NULL OR s.status = 'Active')
  ORDER BY s.`date`, s.bill_no;
END$$
DELIMITER ;
