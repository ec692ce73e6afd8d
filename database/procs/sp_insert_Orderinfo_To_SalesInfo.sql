-- PaymentMethod.InsertOrderPayment (frm_OrdertoSale "Save as Sales", frm_Order "GST Bill") with
-- Config.ROUNDOFF "0": the order becomes a sales bill with its payment (see
-- order_to_sales; the round-off was worked out when the order was saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_Orderinfo_To_SalesInfo(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64), IN remark VARCHAR(1000),
  IN `Date` DATETIME, IN paid_amount VARCHAR(50), IN paid_amount2 VARCHAR(50), IN Account_id VARCHAR(64), IN ispaid INT,
  IN `partial` VARCHAR(20), IN Account_id2 VARCHAR(64))
BEGIN
  CALL order_to_sales(sales_info_id, company_id, remark, `Date`, paid_amount, paid_amount2, Account_id, ispaid, `partial`, Account_id2);
END$$
DELIMITER ;
