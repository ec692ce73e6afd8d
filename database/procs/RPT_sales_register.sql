-- ReportMethod.SalesMethod.GetSalesRegister (Reports > Sales > Register): per item, quantity and
-- amount (with tax and cess) sold and returned between two dates. ItemGroup 1 filters by the
-- comma list Input of item ids (ItemOrGroup 'Item') or item group ids ('Group'); CD_ID '0' means
-- every customer, else a comma list of customer ids.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_sales_register(IN ItemGroup BIGINT, IN date1 DATETIME, IN date2 DATETIME,
  IN company_id VARCHAR(64), IN ItemOrGroup VARCHAR(20), IN Input TEXT, IN CD_ID TEXT)
BEGIN
  SELECT g.item_grp_name, i.item_name,
         CAST(SUM(t.s_qty) AS DECIMAL(18,3)) AS Sales,
         CAST(SUM(t.r_qty) AS DECIMAL(18,3)) AS SalesReturn,
         CAST(SUM(t.s_amt) AS DECIMAL(18,2)) AS SalesAmount,
         CAST(SUM(t.r_amt) AS DECIMAL(18,2)) AS SalesReturnAmount
  FROM (
    SELECT d.item_id, d.qty AS s_qty, 0 AS r_qty,
           d.qty * d.rate * (1 + (IFNULL(d.taxper, 0) + IFNULL(d.cess, 0)) / 100) AS s_amt, 0 AS r_amt
    FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id AND d.status = 'Active'
    WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
      AND (IFNULL(CD_ID, '0') = '0' OR FIND_IN_SET(s.cust_dlr_id, CD_ID) > 0)
    UNION ALL
    SELECT d.item_id, 0, d.qty, 0, d.qty * d.rate * (1 + (IFNULL(d.taxper, 0) + IFNULL(d.cess, 0)) / 100)
    FROM sales_return_info r JOIN sales_return_data d ON d.sales_ret_info_id = r.sales_ret_info_id AND d.status = 'Active'
    WHERE r.company_id = company_id AND r.status = 'Active' AND r.`date` BETWEEN date1 AND date2
      AND (IFNULL(CD_ID, '0') = '0' OR FIND_IN_SET(r.cust_dlr_id, CD_ID) > 0)
  ) t
  JOIN items i ON i.item_id = t.item_id
  LEFT JOIN item_group g ON g.item_grp_id = i.item_grp_id
  WHERE IFNULL(ItemGroup, 0) = 0
     OR (ItemOrGroup = 'Item' AND FIND_IN_SET(i.item_id, Input) > 0)
     OR (ItemOrGroup = 'Group' AND FIND_IN_SET(i.item_grp_id, Input) > 0)
  GROUP BY i.item_id, g.item_grp_name, i.item_name
  ORDER BY g.item_grp_name, i.item_name;
END$$
DELIMITER ;
