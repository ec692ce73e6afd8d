-- Estimate2Method.insert (frm_Estimate2): one line of an Estimate II (numbers arrive
-- as text; the C# sends '@estimate_info_id ' and '@status ' with a trailing space, which the
-- stand-in trims). An estimate moves no stock.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_EstimateData2(IN company_id VARCHAR(64), IN estimate_data_id VARCHAR(64), IN estimate_info_id VARCHAR(64),
  IN item_id VARCHAR(64), IN qty VARCHAR(50), IN rate VARCHAR(50), IN tax_id VARCHAR(64), IN taxper VARCHAR(50),
  IN remark VARCHAR(1000), IN status VARCHAR(20), IN slNos TEXT, IN MRP VARCHAR(50))
BEGIN
  INSERT INTO estimate_data2 (estimate_data_id, company_id, estimate_info_id, item_id, qty, rate, tax_id, taxper, remark, status, slNos, MRP)
  VALUES (estimate_data_id, company_id, estimate_info_id, item_id,
          CAST(IFNULL(NULLIF(qty, ''), '0') AS DECIMAL(18,3)), CAST(IFNULL(NULLIF(rate, ''), '0') AS DECIMAL(18,2)),
          tax_id, CAST(IFNULL(NULLIF(taxper, ''), '0') AS DECIMAL(9,2)), remark, status, slNos,
          CAST(IFNULL(NULLIF(MRP, ''), '0') AS DECIMAL(18,2)));
END$$
DELIMITER ;
