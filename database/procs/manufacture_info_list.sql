-- Shared by sp_select_ManufactureInfo_Date (active productions: lib_sales.frm_Search, the
-- Summery Report) and sp_select_ManufactureInfo_Date_all (every status: Production Search): the
-- productions of a company dated from @date1 to @date2, both days included, with their totals.
DELIMITER $$
CREATE OR REPLACE PROCEDURE manufacture_info_list(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME, IN allstatus INT)
BEGIN
  SELECT m.manufact_info_id, m.manuf_No, b.book_title, DATE_FORMAT(m.`date`, '%d/%m/%Y') AS date_,
         CAST(IFNULL(m.manuf_salesTotal, 0) AS DECIMAL(18,2)) AS SalesTotal,
         CAST(IFNULL(m.manuf_PurchaseTotal, 0) AS DECIMAL(18,2)) AS PurchaseTotal,
         CAST(IFNULL(m.manuf_exp_amt, 0) AS DECIMAL(18,2)) AS manuf_exp_amt,
         m.manuf_Description, m.manuf_status
  FROM manufacture_info m
  LEFT JOIN book b ON b.book_id = m.manuf_Book
  WHERE m.company_id = company_id AND (allstatus = 1 OR m.manuf_status = 'Active')
    AND DATE(m.`date`) BETWEEN DATE(date1) AND DATE(date2)
  ORDER BY m.`date`, m.manuf_No;
END$$
DELIMITER ;
