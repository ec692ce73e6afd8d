-- IncomeMethod.select_income_by_date_companyid_type_statusSum (frm_Income / frm_Expence): the sum
-- (total) of the vouchers that sp_select_income_by_date_companyid_type_status lists.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_income_by_date_companyid_type_statusSum(IN `date` DATETIME, IN company_id VARCHAR(64),
  IN `type` VARCHAR(50), IN status VARCHAR(20))
BEGIN
  SELECT CAST(IFNULL(SUM(i.amount), 0) AS DECIMAL(18,2)) AS total
  FROM income i
  WHERE i.company_id = company_id AND i.`type` = `type` AND i.status = status AND DATE(i.`date`) = DATE(`date`);
END$$
DELIMITER ;
