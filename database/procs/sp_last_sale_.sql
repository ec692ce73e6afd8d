-- SalesDataMethod.SelectLastRate: rate, discount (rate1 - rate) and rate1 of the last active sale
-- of an item, to this customer, or to anyone when @cust_dlr_id is ''.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_last_sale_(IN company_id VARCHAR(64), IN item_id VARCHAR(64), IN cust_dlr_id VARCHAR(64))
BEGIN
  SELECT d.rate, CAST(IF(IFNULL(d.rate1, 0) = 0, 0, d.rate1 - d.rate) AS DECIMAL(18,2)) AS discount,
         CAST(IFNULL(d.rate1, 0) AS DECIMAL(18,2)) AS rate1, s.`date`
  FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
  WHERE d.company_id = company_id AND d.item_id = item_id AND d.status = 'Active' AND s.status = 'Active'
    AND (IFNULL(cust_dlr_id, '') = '' OR s.cust_dlr_id = cust_dlr_id)
  ORDER BY s.`date` DESC, d.sales_data_id DESC
  LIMIT 1;
END$$
DELIMITER ;
