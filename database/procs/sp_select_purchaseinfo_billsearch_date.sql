-- PurchaseInfoMethod.Purchaseinfo_billsearch_bydate (frm_PurchaseSearch): the active purchases of a
-- company dated from @date1 to @date2, both days included, with their totals.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_purchaseinfo_billsearch_date(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT p.pur_info_id, p.pur_no, DATE_FORMAT(p.`date`, '%d/%m/%Y') AS date_, p.name AS Name, g.pg_name,
         CAST(IFNULL(p.amt_tot, 0) - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0) AS DECIMAL(18,2)) AS Total, p.remark, p.invno
  FROM purchase_info p LEFT JOIN purchase_group g ON g.pg_id = p.pg_id
  WHERE p.company_id = company_id AND p.status = 'Active'
    AND DATE(p.`date`) BETWEEN DATE(date1) AND DATE(date2)
  ORDER BY p.`date`, p.pur_no;
END$$
DELIMITER ;
