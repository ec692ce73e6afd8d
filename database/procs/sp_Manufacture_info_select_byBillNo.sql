-- ManufactureMethod.SelectManufactureInfoByBillNo (frm_Manufacturing after its picker,
-- frm_ProductionCancel by number): the production of a book with that number (@sg_id, when not
-- empty, must match too).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_Manufacture_info_select_byBillNo(IN company_id VARCHAR(64), IN manuf_Book VARCHAR(64), IN manuf_No VARCHAR(50), IN sg_id VARCHAR(64))
BEGIN
  SELECT m.*, b.book_title
  FROM manufacture_info m
  LEFT JOIN book b ON b.book_id = m.manuf_Book
  WHERE m.company_id = company_id AND m.manuf_Book = manuf_Book AND m.manuf_No = manuf_No
    AND (IFNULL(sg_id, '') = '' OR m.sg_id = sg_id);
END$$
DELIMITER ;
