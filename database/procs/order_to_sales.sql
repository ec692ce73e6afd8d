-- Shared by sp_insert_Orderinfo_To_SalesInfo and sp_insert_Orderinfo_To_SalesInfoX (Order to Sale,
-- New Order's "GST Bill"): the Active order @sales_info_id becomes a sales bill under the same id
-- (the callers print the bill with the order's id), numbered next in its book and sales group (and next in the day, next_day_no) and
-- dated @Date; its lines become the bill's lines (the stock goes down by them). @ispaid 1 records
-- the payment typed (cash @paid_amount to @Account_id, bank @paid_amount2 to @Account_id2);
-- 0 ("Payment not valid", or the GST bill) records none. The order is marked 'Converted'. An order
-- that is not Active is left alone, and nothing is stored.
DELIMITER $$
CREATE OR REPLACE PROCEDURE order_to_sales(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64), IN remark VARCHAR(1000),
  IN `Date` DATETIME, IN paid_amount VARCHAR(50), IN paid_amount2 VARCHAR(50), IN Account_id VARCHAR(64), IN ispaid INT,
  IN `partial` VARCHAR(20), IN Account_id2 VARCHAR(64))
BEGIN
  DECLARE next_no INT;
  DECLARE day_no_ INT;
  IF EXISTS (SELECT 1 FROM order_info o WHERE o.sales_info_id = sales_info_id AND o.company_id = company_id AND o.status = 'Active') THEN
    SELECT IFNULL(MAX(s.bill_no), 0) + 1 INTO next_no FROM sales_info s JOIN order_info o ON o.sales_info_id = sales_info_id
     WHERE s.company_id = company_id AND s.book_no = o.book_no AND s.sg_id = o.sg_id;
    CALL next_day_no(company_id, day_no_);
    INSERT INTO sales_info (sales_info_id, company_id, cust_dlr_id, name, phone, address, tin, cst, sg_id, book_no, bill_no,
                            `date`, amt_tot, discount, roundoff, remark, status, due, user_id, is_paid, day_no)
    SELECT o.sales_info_id, o.company_id, o.cust_dlr_id, o.name, o.phone, o.address, o.tin, o.cst, o.sg_id, o.book_no, next_no,
           IFNULL(`Date`, NOW()), o.amt_tot, o.discount, o.roundoff, o.remark, 'Active', o.due, o.user_id, IF(ispaid = 1, 'YES', 'NO'), day_no_
      FROM order_info o WHERE o.sales_info_id = sales_info_id;
    INSERT INTO sales_data (sales_data_id, company_id, sales_info_id, item_id, qty, rate, tax_id, taxper, remark, status,
                            slNos, MRP, ISIGST, batch, landingprice, rate1, cess, exp_date, free, token)
    SELECT d.sales_data_id, d.company_id, d.sales_info_id, d.item_id, d.qty, d.rate, d.tax_id, d.taxper, d.remark, 'Active',
           d.slNos, d.MRP, d.ISIGST, IFNULL(d.batch, ''), d.landingprice, d.rate1, d.cess, d.exp_date, d.free, d.token
      FROM order_data d WHERE d.sales_info_id = sales_info_id AND d.status = 'Active';
    IF ispaid = 1 THEN
      INSERT INTO sales_payment (company_id, sales_info_id, `Date`, paid_amount, paid_amount2, Account_id, Account_id2, `partial`, remark, is_order, status)
      VALUES (company_id, sales_info_id, IFNULL(`Date`, NOW()), CAST(IFNULL(NULLIF(paid_amount, ''), '0') AS DECIMAL(18,2)),
              CAST(IFNULL(NULLIF(paid_amount2, ''), '0') AS DECIMAL(18,2)), Account_id, Account_id2, `partial`, remark, 0, 'Active');
    END IF;
    UPDATE order_info o SET o.status = 'Converted', o.converted_sales_info_id = sales_info_id
     WHERE o.sales_info_id = sales_info_id AND o.company_id = company_id;
  END IF;
END$$
DELIMITER ;
