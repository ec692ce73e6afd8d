-- IncomeMethod.Update(data) (frm_Income / frm_Expence, an edited voucher): date, remark and amount,
-- in the voucher and in its ledger row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_income(IN income_id VARCHAR(64), IN `date` DATETIME, IN income_desc VARCHAR(1000), IN amount VARCHAR(50))
BEGIN
  UPDATE ledger l JOIN income i ON i.income_id = l.ref AND i.company_id = l.company_id
     SET l.`date` = `date`, l.particulars = CONCAT(i.`type`, ' : ', IFNULL(income_desc, '')),
         l.amount = CAST(IFNULL(NULLIF(amount, ''), '0') AS DECIMAL(18,2))
   WHERE l.ref = income_id;
  UPDATE income i SET i.`date` = `date`, i.income_desc = income_desc, i.amount = CAST(IFNULL(NULLIF(amount, ''), '0') AS DECIMAL(18,2))
   WHERE i.income_id = income_id;
END$$
DELIMITER ;
