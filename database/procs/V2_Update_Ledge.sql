-- LedgerMethodcs.Updateledger (frm_CustomerSettlement): applies a customer's payment, the ledger
-- row @ledger_id (cash/bank account debited, customer @Acc_id credited), to his open sales bills,
-- oldest first: each bill's part becomes a ledger row of its own (ref = the bill) and a payment of
-- the bill (sales_payment, the account of the row), so his balance and his pending receipts go
-- down. What is left over (more than the bills owe) stays on the posted row; a row applied in
-- full goes. select_update_ledger calls the same procedure.
DELIMITER $$
CREATE OR REPLACE PROCEDURE V2_Update_Ledge(IN ledger_id VARCHAR(64), IN company_id VARCHAR(64), IN Acc_id VARCHAR(64))
BEGIN
  DECLARE left_ DECIMAL(18,2) DEFAULT 0;
  DECLARE part_ DECIMAL(18,2);
  DECLARE dr_ VARCHAR(64);
  DECLARE cr_ VARCHAR(64);
  DECLARE date_ DATETIME;
  DECLARE text_ VARCHAR(1000);
  DECLARE bill_ VARCHAR(64);
  DECLARE n_ INT DEFAULT 0;
  SELECT l.amount, l.DR, l.CR, l.`date`, l.particulars INTO left_, dr_, cr_, date_, text_
    FROM ledger l WHERE l.ledger_id = ledger_id AND l.company_id = company_id;
  bills: WHILE left_ > 0 DO
    SET bill_ = NULL;
    SELECT t.sales_info_id, t.owed INTO bill_, part_
      FROM (SELECT s.sales_info_id, s.`date`, s.bill_no,
                   IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0)
                   - IFNULL((SELECT SUM(IFNULL(y.paid_amount, 0) + IFNULL(y.paid_amount2, 0)) FROM sales_payment y
                             WHERE y.sales_info_id = s.sales_info_id AND y.is_order = 0), 0) AS owed
              FROM sales_info s
             WHERE s.company_id = company_id AND s.cust_dlr_id = Acc_id AND s.status = 'Active') t
     WHERE t.owed > 0 ORDER BY t.`date`, t.bill_no LIMIT 1;
    IF bill_ IS NULL THEN LEAVE bills; END IF;
    SET part_ = LEAST(part_, left_), n_ = n_ + 1, left_ = left_ - part_;
    INSERT INTO ledger (ledger_id, company_id, transaction_id, `date`, particulars, DR, CR, amount, ref, status)
    VALUES (CONCAT(ledger_id, '-', n_), company_id, 'Settlement', date_, text_, dr_, cr_, part_, bill_, 'Active');
    INSERT INTO sales_payment (company_id, sales_info_id, `Date`, paid_amount, paid_amount2, Account_id, `partial`, remark, is_order, status)
    VALUES (company_id, bill_, date_, part_, 0, dr_, 'Y', CONCAT('Settlement ', ledger_id), 0, 'Active');
  END WHILE;
  IF left_ = 0 THEN
    DELETE FROM ledger WHERE ledger.ledger_id = ledger_id AND ledger.company_id = company_id;
  ELSE
    UPDATE ledger l SET l.amount = left_ WHERE l.ledger_id = ledger_id AND l.company_id = company_id;
  END IF;
END$$
DELIMITER ;
