-- ReportMethod.SalesMethod.GetPurchaseRegister (Reports > Purchase > Register): per item, quantity
-- and amount (with tax and cess) purchased and returned between two dates; the filters as in
-- RPT_sales_register, CD_ID being the dealers.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_Purchase_register(IN ItemGroup INT, IN date1 DATETIME, IN date2 DATETIME,
  IN company_id VARCHAR(64), IN ItemOrGroup VARCHAR(20), IN Input TEXT, IN CD_ID TEXT)
BEGIN
  SELECT g.item_grp_name, i.item_name,
         CAST(SUM(t.p_qty) AS DECIMAL(18,3)) AS Purchase,
         CAST(SUM(t.r_qty) AS DECIMAL(18,3)) AS PurchaseReturn,
         CAST(SUM(t.p_amt) AS DECIMAL(18,2)) AS PurchaseAmount,
         CAST(SUM(t.r_amt) AS DECIMAL(18,2)) AS PurchaseReturnAmount
  FROM (
    SELECT d.item_id, d.qty AS p_qty, 0 AS r_qty,
           d.qty * d.rate * (1 + (IFNULL(d.taxper, 0) + IFNULL(d.cess, 0)) / 100) AS p_amt, 0 AS r_amt
    FROM purchase_info p JOIN purchase_data d ON d.pur_info_id = p.pur_info_id AND d.status = 'Active'
    WHERE p.company_id = company_id AND p.status = 'Active' AND p.`date` BETWEEN date1 AND date2
      AND (IFNULL(CD_ID, '0') = '0' OR FIND_IN_SET(p.dealer_id, CD_ID) > 0)
    UNION ALL
    SELECT d.item_id, 0, d.qty, 0, d.qty * d.rate * (1 + (IFNULL(d.taxper, 0) + IFNULL(d.cess, 0)) / 100)
    FROM purchase_return_info r JOIN purchase_return_data d ON d.pur_ret_info_id = r.pur_ret_info_id AND d.status = 'Active'
    WHERE r.company_id = company_id AND r.status = 'Active' AND r.`date` BETWEEN date1 AND date2
      AND (IFNULL(CD_ID, '0') = '0' OR FIND_IN_SET(r.dealer_id, CD_ID) > 0)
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
