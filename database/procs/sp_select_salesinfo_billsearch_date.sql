-- SalesInfoMethod.salesinfo_billsearch_bydate (frm_BillSearch, frm_BillCancel): the active bills of
-- a company dated from @date1 to @date2, both days included, with their totals.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_salesinfo_billsearch_date(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT s.sales_info_id, s.bill_no, DATE_FORMAT(s.`date`, '%d/%m/%Y') AS date_, s.name,
         CAST(IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0) AS DECIMAL(18,2)) AS Total
  FROM sales_info s
  WHERE s.company_id = company_id AND s.status = 'Active'
    AND DATE(s.`date`) BETWEEN DATE(date1) AND DATE(date2)
  ORDER BY s.`date`, s.bill_no;
END$$
DELIMITER ;
