-- Shared by sales_info_insert and order_to_sales: the company's day/token series (day_setup, which
-- sp_daySetupManage starts again from 0) counts one more bill; @day_no is the new bill's day number.
-- A company with no series yet starts one.
DELIMITER $$
CREATE OR REPLACE PROCEDURE next_day_no(IN company_id VARCHAR(64), OUT day_no INT)
BEGIN
  INSERT INTO day_setup (company_id, last_date, day_no, token_no) VALUES (company_id, NOW(), 1, 0)
    ON DUPLICATE KEY UPDATE day_setup.day_no = day_setup.day_no + 1;
  SELECT d.day_no INTO day_no FROM day_setup d WHERE d.company_id = company_id;
END$$
DELIMITER ;
