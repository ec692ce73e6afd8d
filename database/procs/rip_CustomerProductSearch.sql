-- PrintMethod.GetCustomerSalesProductSearch (frm_Customer_Sales_ProductSearch, Reports > Customer >
-- Customer Product Sales Search): the active sales lines dated date1..date2 whose item name
-- contains the typed text, with the bill's customer: Qty, Amount (qty x rate) and NetAmt (with tax).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_CustomerProductSearch(IN name VARCHAR(200), IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT DATE_FORMAT(s.`date`, '%d-%m-%Y') AS `date`, i.item_name, s.name, s.phone,
         CAST(d.qty AS DECIMAL(18,3)) AS Qty, CAST(d.qty * d.rate AS DECIMAL(18,2)) AS Amount,
         CAST(d.qty * d.rate * (1 + IFNULL(d.taxper, 0) / 100) AS DECIMAL(18,2)) AS NetAmt
  FROM sales_data d
  JOIN sales_info s ON s.sales_info_id = d.sales_info_id
  JOIN items i ON i.item_id = d.item_id
  WHERE s.company_id = company_id AND s.status = 'Active' AND d.status = 'Active' AND s.`date` BETWEEN date1 AND date2
    AND IFNULL(i.item_name, '') LIKE CONCAT('%', IFNULL(name, ''), '%')
  ORDER BY s.`date`, s.bill_no;
END$$
DELIMITER ;
