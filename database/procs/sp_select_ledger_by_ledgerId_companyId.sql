-- LedgerMethodcs.select_ledger_by_ledgerId_companyId (frm_Transfer, a transfer picked in the
-- list): one ledger row.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_ledger_by_ledgerId_companyId(IN ledger_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT l.ledger_id, l.company_id, l.transaction_id, l.`date`, l.particulars, l.credit, l.debit, l.status, l.DR, l.CR, l.amount, l.ref
  FROM ledger l WHERE l.ledger_id = ledger_id AND l.company_id = company_id;
END$$
DELIMITER ;
