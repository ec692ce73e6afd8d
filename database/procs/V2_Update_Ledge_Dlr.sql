-- LedgerMethodcs.Updateledger_dealer (frm_DealerSettlement): applies a payment of @amnt to dealer
-- @Acc_id, the ledger row @ledger_id (dealer debited, cash/bank account credited), to his open
-- purchase bills, oldest first: each bill's part becomes a ledger row of its own (ref = the bill),
-- so his balance and the pending payments go down. What is left over stays on the posted row; a
-- row applied in full goes.
DELIMITER $$
CREATE OR REPLACE PROCEDURE V2_Update_Ledge_Dlr(IN ledger_id VARCHAR(64), IN company_id VARCHAR(64), IN amnt VARCHAR(50), IN Acc_id VARCHAR(64))
BEGIN
  DECLARE total_ DECIMAL(18,2) DEFAULT 0;
  DECLARE left_ DECIMAL(18,2) DEFAULT 0;
  DECLARE part_ DECIMAL(18,2);
  DECLARE dr_ VARCHAR(64);
  DECLARE cr_ VARCHAR(64);
  DECLARE date_ DATETIME;
  DECLARE text_ VARCHAR(1000);
  DECLARE bill_ VARCHAR(64);
  DECLARE n_ INT DEFAULT 0;
  SELECT l.amount, l.DR, l.CR, l.`date`, l.particulars INTO total_, dr_, cr_, date_, text_
    FROM ledger l WHERE l.ledger_id = ledger_id AND l.company_id = company_id;
  SET left_ = LEAST(total_, CAST(IFNULL(NULLIF(amnt, ''), '0') AS DECIMAL(18,2)));
  SET total_ = total_ - left_;
  bills: WHILE left_ > 0 DO
    SET bill_ = NULL;
    SELECT t.pur_info_id, t.owed INTO bill_, part_
      FROM (SELECT p.pur_info_id, p.`date`, p.pur_no,
                   IFNULL(p.amt_tot, 0) - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0) + purchase_cess(p.pur_info_id)
                   - IFNULL((SELECT SUM(l.amount) FROM ledger l
                             WHERE l.company_id = p.company_id AND l.ref = p.pur_info_id AND l.DR = p.dealer_id AND l.status = 'Active'), 0) AS owed
              FROM purchase_info p
             WHERE p.company_id = company_id AND p.dealer_id = Acc_id AND p.status = 'Active') t
     WHERE t.owed > 0 ORDER BY t.`date`, t.pur_no LIMIT 1;
    IF bill_ IS NULL THEN LEAVE bills; END IF;
    SET part_ = LEAST(part_, left_), n_ = n_ + 1, left_ = left_ - part_;
    INSERT INTO ledger (ledger_id, company_id, transaction_id, `date`, particulars, DR, CR, amount, ref, status)
    VALUES (CONCAT(ledger_id, '-', n_), company_id, 'Settlement', date_, text_, dr_, cr_, part_, bill_, 'Active');
  END WHILE;
  SET total_ = total_ + left_;
  IF total_ = 0 THEN
    DELETE FROM ledger WHERE ledger.ledger_id = ledger_id AND ledger.company_id = company_id;
  ELSE
    UPDATE ledger l SET l.amount = total_ WHERE l.ledger_id = ledger_id AND l.company_id = company_id;
  END IF;
END$$
DELIMITER ;
