-- SalesInfoMethod.SelectMaxDayNo (lib_sales.frm_SearchByDayNo): the day number of the company's
-- last bill of today, offered for a reprint or cancel (no row when there is none today). Day
-- Management's "New Day" starts the numbers again, so the last bill is the latest one made (its
-- date, then its id: Config.genID grows with the time it is made), not the highest number.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_max_day_no(IN company_id VARCHAR(64))
BEGIN
  SELECT s.day_no
  FROM sales_info s
  WHERE s.company_id = company_id AND DATE(s.`date`) = CURDATE()
  ORDER BY s.`date` DESC, s.sales_info_id DESC
  LIMIT 1;
END$$
DELIMITER ;
