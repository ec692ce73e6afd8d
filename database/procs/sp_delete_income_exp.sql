-- AdvancedReport.AccountMethod.CancelTransaction (frm_Income / frm_Expence's Cancel): the voucher
-- and its ledger row are cancelled (status 'Cancel'), so lists, sums and statements leave them out.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_income_exp(IN income_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE ledger l SET l.status = 'Cancel' WHERE l.ref = income_id AND l.company_id = company_id;
  UPDATE income i SET i.status = 'Cancel' WHERE i.income_id = income_id AND i.company_id = company_id;
END$$
DELIMITER ;
