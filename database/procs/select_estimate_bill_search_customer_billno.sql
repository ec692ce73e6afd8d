-- EstimateMethod.select_estimate_billsearch_customer_billno (Estimate Search, by date): the lines
-- of the estimate @sales_info_id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE select_estimate_bill_search_customer_billno(IN company_id VARCHAR(64), IN sales_info_id VARCHAR(64))
BEGIN
  SELECT i.item_name, d.qty, d.rate, d.taxper, CAST(d.qty * d.rate AS DECIMAL(18,2)) AS amount
  FROM estimate_data d LEFT JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.estimate_info_id = sales_info_id
  ORDER BY d.estimate_data_id;
END$$
DELIMITER ;
