-- OrederMethod.UpdateOrderInfo (frm_Order, the save of an order loaded with "<" / ">"): the header
-- takes the new values under its id and number, its lines are removed (the caller inserts the
-- grid's lines again). Returns the header.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_Orderinfo(IN Address VARCHAR(1000), IN amt_tot VARCHAR(50), IN company_id VARCHAR(64), IN CST VARCHAR(50), IN `date` DATETIME, IN dealer_id VARCHAR(64), IN discount VARCHAR(50), IN Name VARCHAR(200), IN Phone VARCHAR(100), IN sales_info_id VARCHAR(64), IN remark VARCHAR(1000), IN roundoff VARCHAR(50), IN TIN VARCHAR(50))
BEGIN
  UPDATE order_info o
     SET o.cust_dlr_id = IFNULL(dealer_id, ''), o.name = Name, o.phone = Phone, o.address = Address, o.tin = TIN,
         o.cst = CST, o.`date` = IFNULL(`date`, NOW()), o.amt_tot = CAST(IFNULL(NULLIF(amt_tot, ''), '0') AS DECIMAL(18,2)),
         o.discount = CAST(IFNULL(NULLIF(discount, ''), '0') AS DECIMAL(18,2)),
         o.roundoff = CAST(IFNULL(NULLIF(roundoff, ''), '0') AS DECIMAL(18,2)), o.remark = remark
   WHERE o.sales_info_id = sales_info_id AND o.company_id = company_id;
  DELETE FROM order_data WHERE order_data.sales_info_id = sales_info_id AND order_data.company_id = company_id;
  SELECT o.sales_info_id, o.bill_no, o.company_id FROM order_info o WHERE o.sales_info_id = sales_info_id AND o.company_id = company_id;
END$$
DELIMITER ;
