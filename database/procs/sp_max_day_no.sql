-- SalesInfoMethod.SelectMaxDayNo (lib_sales.frm_SearchByDayNo): the day number of the company's
-- last bill of today, offered for a reprint or cancel (NULL when there is none today).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_max_day_no(IN company_id VARCHAR(64))
BEGIN
  SELECT MAX(s.day_no) AS day_no
  FROM sales_info s
  WHERE s.company_id = company_id AND DATE(s.`date`) = CURDATE();
END$$
DELIMITER ;
