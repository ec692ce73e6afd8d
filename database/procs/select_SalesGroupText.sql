-- PrintMethod.Sales.SalesGroup: the invoice heading of a bill's sales group.
DELIMITER $$
CREATE OR REPLACE PROCEDURE select_SalesGroupText(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT g.`text`
  FROM sales_info s JOIN sales_group g ON g.sg_id = s.sg_id
  WHERE s.company_id = company_id AND s.sales_info_id = sales_info_Id AND IFNULL(g.`text`, '') <> '';
END$$
DELIMITER ;
