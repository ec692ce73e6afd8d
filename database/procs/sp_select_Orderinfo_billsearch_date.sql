-- OrederMethod.salesinfo_billsearch_bydate (frm_OrderCancel, frm_OrderSearch): the active orders
-- of a company dated from @date1 to @date2, both days included, with their totals.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_Orderinfo_billsearch_date(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT o.sales_info_id, o.bill_no, DATE_FORMAT(o.`date`, '%d/%m/%Y') AS date_, o.name,
         CAST(IFNULL(o.amt_tot, 0) - IFNULL(o.discount, 0) + IFNULL(o.roundoff, 0) AS DECIMAL(18,2)) AS Total
  FROM order_info o
  WHERE o.company_id = company_id AND o.status = 'Active'
    AND DATE(o.`date`) BETWEEN DATE(date1) AND DATE(date2)
  ORDER BY o.`date`, o.bill_no;
END$$
DELIMITER ;
