-- ConfigurationMethod.LastTokenDate (frm_main.token_reset): column 0 of row 0 is the date the
-- current day/token series started; no row when the company has none.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_lastDateLogin(IN company_id VARCHAR(64))
BEGIN
  SELECT d.last_date, d.day_no, d.token_no
  FROM day_setup d
  WHERE d.company_id = company_id AND d.last_date IS NOT NULL;
END$$
DELIMITER ;
