-- PaymentMethod.InsertOrder (frm_OrdertoSale "Save Advance"): an advance paid on the order
-- @sales_info_id, cash (@paid_amount to @Account_id) and bank (@paid_amount2 to @Account_id2);
-- amounts arrive as text.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_payment_Order(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64), IN remark VARCHAR(1000),
  IN `Date` DATETIME, IN paid_amount VARCHAR(50), IN paid_amount2 VARCHAR(50), IN Account_id VARCHAR(64),
  IN `partial` VARCHAR(20), IN Account_id2 VARCHAR(64))
BEGIN
  INSERT INTO sales_payment (company_id, sales_info_id, `Date`, paid_amount, paid_amount2, Account_id, Account_id2, `partial`, remark, is_order, status)
  VALUES (company_id, sales_info_id, IFNULL(`Date`, NOW()), CAST(IFNULL(NULLIF(paid_amount, ''), '0') AS DECIMAL(18,2)),
          CAST(IFNULL(NULLIF(paid_amount2, ''), '0') AS DECIMAL(18,2)), Account_id, Account_id2, `partial`, remark, 1, 'Active');
END$$
DELIMITER ;
