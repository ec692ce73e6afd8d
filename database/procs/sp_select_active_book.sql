-- BookMethod.Select_CurrentBook (frm_login2): the company's current book; the caller takes
-- book_id of row 0. The newest active book is the current one.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_active_book(IN company_id VARCHAR(64))
BEGIN
  SELECT b.book_id, b.company_id, b.book_title, b.status, b.date_of_creation
  FROM book b
  WHERE b.company_id = company_id AND b.status = 'Active'
  ORDER BY b.date_of_creation DESC, b.book_id DESC
  LIMIT 1;
END$$
DELIMITER ;
