-- IncomeMethod.Insert (frm_Income / frm_Expence): the voucher, and its ledger row (ref and
-- transaction_id = the voucher's id): an income (receipt) debits the cash/bank account @accCash
-- and credits the head @accInEx; an expense (payment) debits the head and credits the account.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_into_income(IN company_id VARCHAR(64), IN income_id VARCHAR(64), IN `date` DATETIME,
  IN income_desc VARCHAR(1000), IN amount VARCHAR(50), IN `type` VARCHAR(50), IN status VARCHAR(20), IN ref VARCHAR(100),
  IN accCash VARCHAR(64), IN accInEx VARCHAR(64))
BEGIN
  INSERT INTO income (income_id, company_id, `date`, income_desc, amount, `type`, status, ref, accCash, accInEx)
  VALUES (income_id, company_id, IFNULL(`date`, NOW()), income_desc, CAST(IFNULL(NULLIF(amount, ''), '0') AS DECIMAL(18,2)),
          `type`, status, ref, accCash, accInEx);
  INSERT INTO ledger (ledger_id, company_id, transaction_id, `date`, particulars, DR, CR, amount, ref, status)
  VALUES (income_id, company_id, income_id, IFNULL(`date`, NOW()), CONCAT(`type`, ' : ', IFNULL(income_desc, '')),
          IF(`type` = 'Income', accCash, accInEx), IF(`type` = 'Income', accInEx, accCash),
          CAST(IFNULL(NULLIF(amount, ''), '0') AS DECIMAL(18,2)), income_id, status);
END$$
DELIMITER ;
