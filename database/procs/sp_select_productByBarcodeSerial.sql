-- PurchaseDataMethod.BarcodeSerialNos (bill grids, after the barcode and barcode-list lookups
-- found nothing): the item whose purchase lines carry the scanned text among their serial
-- numbers (slNos, comma-separated). No row: the grid goes on to the outer packs and the
-- "Create New Item?" question.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_productByBarcodeSerial(IN company_id VARCHAR(64), IN barcode VARCHAR(200))
BEGIN
  SELECT d.item_id, i.item_name, d.pur_data_id, d.slNos
  FROM purchase_data d
  JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND IFNULL(d.status, 'Active') = 'Active' AND i.status = 'Active'
    AND IFNULL(barcode, '') <> ''
    AND FIND_IN_SET(barcode, REPLACE(IFNULL(d.slNos, ''), ' ', '')) > 0
  LIMIT 1;
END$$
DELIMITER ;
