-- PrintMethod.Order.OrderGroup: the heading of an order's sales group for its print.
DELIMITER $$
CREATE OR REPLACE PROCEDURE select_OrderGroupText(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT g.`text`
  FROM order_info o JOIN sales_group g ON g.sg_id = o.sg_id
  WHERE o.company_id = company_id AND o.sales_info_id = sales_info_Id AND IFNULL(g.`text`, '') <> '';
END$$
DELIMITER ;
