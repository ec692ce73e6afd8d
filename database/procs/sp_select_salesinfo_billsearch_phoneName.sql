-- SalesInfoMethod.salesinfo_billsearch_PhoneName (frm_BillSearch, frm_BillCancel, after
-- frm_SearchInput): the active bills whose name and phone begin as typed (callers append '%').
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_salesinfo_billsearch_phoneName(IN company_id VARCHAR(64), IN name VARCHAR(200), IN phone VARCHAR(100))
BEGIN
  SELECT s.sales_info_id, s.bill_no, DATE_FORMAT(s.`date`, '%d/%m/%Y') AS date_, s.name,
         CAST(IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0) AS DECIMAL(18,2)) AS Total
  FROM sales_info s
  WHERE s.company_id = company_id AND s.status = 'Active'
    AND IFNULL(s.name, '') LIKE IFNULL(name, '%') AND IFNULL(s.phone, '') LIKE IFNULL(phone, '%')
  ORDER BY s.`date`, s.bill_no;
END$$
DELIMITER ;
