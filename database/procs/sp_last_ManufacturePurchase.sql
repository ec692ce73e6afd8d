-- ManufactureMethod.SelectLastRatePurchase (frm_Manufacturing): the rate of the item's last
-- consumed line.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_last_ManufacturePurchase(IN company_id VARCHAR(64), IN item_id VARCHAR(64))
BEGIN
  SELECT d.rate, d.rate1, d.mrp, d.taxper, d.pk
  FROM manufacture_purchase_data d JOIN manufacture_info m ON m.manufact_info_id = d.manufact_info_id
  WHERE d.company_id = company_id AND d.item_id = item_id
  ORDER BY m.`date` DESC, m.manuf_No DESC
  LIMIT 1;
END$$
DELIMITER ;
