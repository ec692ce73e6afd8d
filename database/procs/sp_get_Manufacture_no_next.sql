-- ManufactureMethod.select_ManufatureNextNo / select_lastMaunfactureNo (frm_Manufacturing): the next
-- production number of a book (sales_group, when sent, is not part of the numbering).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_Manufacture_no_next(IN company_id VARCHAR(64), IN book_id VARCHAR(64), IN sales_group VARCHAR(64))
BEGIN
  SELECT IFNULL(MAX(m.manuf_No), 0) + 1 AS manuf_No
  FROM manufacture_info m
  WHERE m.company_id = company_id AND m.manuf_Book = book_id;
END$$
DELIMITER ;
