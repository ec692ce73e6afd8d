-- Estimate2Method.select_lastsaleseNo (frm_Estimate2): the next Estimate II number of a book.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_estimate2_no_next(IN company_id VARCHAR(64), IN book_id VARCHAR(64))
BEGIN
  SELECT IFNULL(MAX(e.bill_no), 0) + 1 AS bill_no
  FROM estimate_info2 e
  WHERE e.company_id = company_id AND e.book_no = book_id;
END$$
DELIMITER ;
