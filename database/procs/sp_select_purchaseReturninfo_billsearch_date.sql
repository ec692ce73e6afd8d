-- PurchaserReturnInfoMethod.PurchaseReturninfo_billsearch_bydate (frm_search_return, PRSearch): the
-- active returns of a company dated from @date1 to @date2, both days included; the return's id
-- comes as pur_info_id, as the search grids bind it.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_purchaseReturninfo_billsearch_date(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT p.pur_ret_info_id AS pur_info_id, p.pur_ret_no, DATE_FORMAT(p.`date`, '%d/%m/%Y') AS date_, p.name AS Name, g.pg_name,
         CAST(IFNULL(p.amt_tot, 0) - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0) AS DECIMAL(18,2)) AS Total, p.remark
  FROM purchase_return_info p LEFT JOIN purchase_group g ON g.pg_id = p.pg_id
  WHERE p.company_id = company_id AND p.status = 'Active'
    AND DATE(p.`date`) BETWEEN DATE(date1) AND DATE(date2)
  ORDER BY p.`date`, p.pur_ret_no;
END$$
DELIMITER ;
