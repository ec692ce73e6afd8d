-- SalesReturnInfoMethod.salesReturninfo_billsearch_bydate (frm_SRSearch): the active sales returns
-- of a company dated from @date1 to @date2, both days included, with their totals.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_salesReturninfo_billsearch_date(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT r.sales_ret_info_id, r.sales_ret_no, DATE_FORMAT(r.`date`, '%d/%m/%Y') AS date_, r.name,
         CAST(IFNULL(r.amt_tot, 0) - IFNULL(r.discount, 0) + IFNULL(r.roundoff, 0) AS DECIMAL(18,2)) AS Total
  FROM sales_return_info r
  WHERE r.company_id = company_id AND r.status = 'Active'
    AND DATE(r.`date`) BETWEEN DATE(date1) AND DATE(date2)
  ORDER BY r.`date`, r.sales_ret_no;
END$$
DELIMITER ;
