-- ConfigMethod.DateReset (frm_main.token_reset): starts a new day/token series for the company
-- (day and token numbers from 0 again, dated now). Reports 1 row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_daySetupManage(IN company_id VARCHAR(64))
BEGIN
  DELETE FROM day_setup WHERE day_setup.company_id = company_id;
  INSERT INTO day_setup (company_id, last_date, day_no, token_no) VALUES (company_id, NOW(), 0, 0);
END$$
DELIMITER ;
