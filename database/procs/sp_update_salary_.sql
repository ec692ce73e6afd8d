-- SalaryData_Method.Update(data) (Allocate): a new period and amount for one allocation (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_salary_(IN company_id VARCHAR(64), IN fromdate DATETIME, IN todate DATETIME,
  IN amount VARCHAR(50), IN salary_data_id VARCHAR(64))
BEGIN
  UPDATE salary_data s SET s.fromdate = fromdate, s.todate = todate, s.amount = CAST(IFNULL(NULLIF(amount, ''), '0') AS DECIMAL(18,2))
  WHERE s.company_id = company_id AND s.salary_data_id = salary_data_id AND s.acc_id IS NULL;
END$$
DELIMITER ;
