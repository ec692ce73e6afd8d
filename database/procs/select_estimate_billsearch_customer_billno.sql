-- EstimateMethod.select_estimatebillsearch_customer_billno (Estimate Search, by number): the lines
-- of the estimate @id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE select_estimate_billsearch_customer_billno(IN company_id VARCHAR(64), IN id VARCHAR(64))
BEGIN
  SELECT i.item_name, d.qty, d.rate, d.taxper, CAST(d.qty * d.rate AS DECIMAL(18,2)) AS amount
  FROM estimate_data d LEFT JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.estimate_info_id = id
  ORDER BY d.estimate_data_id;
END$$
DELIMITER ;
