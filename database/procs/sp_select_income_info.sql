-- IncomeMethod.GetIncomeByID (frm_Income / frm_Expence, a voucher picked in the list): one voucher.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_income_info(IN company_id VARCHAR(64), IN income_id VARCHAR(64))
BEGIN
  SELECT i.income_id, i.company_id, i.`date`, i.income_desc, i.amount, i.`type`, i.status, i.ref, i.accCash, i.accInEx
  FROM income i WHERE i.company_id = company_id AND i.income_id = income_id;
END$$
DELIMITER ;
