-- LedgerMethodcs.InsertLedger (frm_Transfer, the settlements): one double-entry ledger row,
-- @amount from account @CR to account @DR (user_ac_id / am_id / cust_dlr_id), Active. @ref names
-- the transaction the row belongs to and is kept as its transaction_id too ('Transfer' for a cash
-- transfer, 'Settlement' for a settlement's payment).
DELIMITER $$
CREATE OR REPLACE PROCEDURE insert_ledger(IN ledger_id VARCHAR(64), IN company_id VARCHAR(64), IN `date` DATETIME,
  IN particulars VARCHAR(1000), IN amount VARCHAR(50), IN DR VARCHAR(64), IN CR VARCHAR(64), IN ref VARCHAR(100))
BEGIN
  INSERT INTO ledger (ledger_id, company_id, transaction_id, `date`, particulars, DR, CR, amount, ref, status)
  VALUES (ledger_id, company_id, ref, IFNULL(`date`, NOW()), particulars, DR, CR,
          CAST(IFNULL(NULLIF(amount, ''), '0') AS DECIMAL(18,2)), ref, 'Active');
END$$
DELIMITER ;
