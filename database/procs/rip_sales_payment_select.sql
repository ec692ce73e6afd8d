-- PrintMethod.Sales.Payment (called as dbo.rip_sales_payment_select): the payments of a bill for
-- its invoice (MZ5.xml).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_sales_payment_select(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT y.`Date`, y.paid_amount, y.paid_amount2,
         CAST(IFNULL(y.paid_amount, 0) + IFNULL(y.paid_amount2, 0) AS DECIMAL(18,2)) AS paid, y.`partial`, y.remark
  FROM sales_payment y
  WHERE y.company_id = company_id AND y.sales_info_id = sales_info_Id AND y.is_order = 0 AND y.status = 'Active'
  ORDER BY y.payment_id;
END$$
DELIMITER ;
