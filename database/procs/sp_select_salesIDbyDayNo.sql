-- SalesInfoMethod.SelectInvoiceByDayNo (lib_sales.frm_SearchByDayNo): the bill of the day of @date
-- that has the day number @day_no (column 0, sales_info_id). After Day Management's "New Day" a
-- number can recur on one day: the latest such bill comes first (as sp_max_day_no orders them).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_salesIDbyDayNo(IN company_id VARCHAR(64), IN `date` DATETIME, IN day_no VARCHAR(50))
BEGIN
  SELECT s.sales_info_id
  FROM sales_info s
  WHERE s.company_id = company_id AND DATE(s.`date`) = DATE(`date`) AND s.day_no = day_no
  ORDER BY s.`date` DESC, s.sales_info_id DESC;
END$$
DELIMITER ;
