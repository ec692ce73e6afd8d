-- AdvancedReport.OtherMethod.GetPurchaseBatch (lib_pr.frm_BachList with no dealer): the batches
-- of an item on purchase bills dated within the range (whole days), newest first.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_search_batchAll(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64), IN item_id VARCHAR(64))
BEGIN
  SELECT d.batch AS Batch, d.qty AS Qty, d.rate AS Rate, d.MRP, p.`date` AS Date_,
         d.pur_data_id AS data_id, p.pur_no, p.dealer_id
  FROM purchase_data d
  JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
  WHERE d.company_id = company_id AND d.item_id = item_id
    AND IFNULL(p.status, '') <> 'Cancel'
    AND DATE(p.`date`) BETWEEN DATE(date1) AND DATE(date2)
  ORDER BY p.`date` DESC, d.pur_data_id;
END$$
DELIMITER ;
