-- SalaryDataMethod.Insert (Employee > Salary > Pay Now): a salary paid to an employee from the
-- account @acc_id, and its ledger row (the employee debited, the account credited; ref and
-- transaction_id = the payment's id) (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_salaryData(IN company_id VARCHAR(64), IN salary_data_id VARCHAR(64), IN emp_id VARCHAR(64),
  IN fromdate DATETIME, IN todate DATETIME, IN `date` DATETIME, IN amount VARCHAR(50), IN status VARCHAR(20), IN acc_id VARCHAR(64))
BEGIN
  INSERT INTO salary_data (salary_data_id, company_id, emp_id, fromdate, todate, `date`, amount, status, acc_id)
  VALUES (salary_data_id, company_id, emp_id, fromdate, todate, `date`, CAST(IFNULL(NULLIF(amount, ''), '0') AS DECIMAL(18,2)), status, acc_id);
  INSERT INTO ledger (ledger_id, company_id, transaction_id, `date`, particulars, DR, CR, amount, ref, status)
  VALUES (salary_data_id, company_id, salary_data_id, `date`, 'Salary', emp_id, acc_id,
          CAST(IFNULL(NULLIF(amount, ''), '0') AS DECIMAL(18,2)), salary_data_id, status);
END$$
DELIMITER ;
