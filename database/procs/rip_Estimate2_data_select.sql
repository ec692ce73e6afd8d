-- PrintMethod.Estimate2.Data (MZ4.xml and MZ5.xml of Print\Estimate.rpt) and
-- Estimate2SearchMethod.SelectData (Estimate II Search, Estimate II's "<" and ">"): the lines of
-- an Estimate II (no cess).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Estimate2_data_select(IN sales_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT d.estimate_data_id, d.item_id, i.item_name, i.unit, d.qty, d.rate, d.tax_id, d.taxper, 0 AS cess, d.MRP, d.slNos, d.remark,
         CAST(d.qty * d.rate AS DECIMAL(18,2)) AS amount,
         CAST(d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS DECIMAL(18,2)) AS tax_amount,
         CAST(d.qty * d.rate * (100 + IFNULL(d.taxper, 0)) / 100 AS DECIMAL(18,2)) AS total_with
  FROM estimate_data2 d LEFT JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.estimate_info_id = sales_info_Id
  ORDER BY d.estimate_data_id;
END$$
DELIMITER ;
