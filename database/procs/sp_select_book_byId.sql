-- BookMethod.select_book (frm_BookManagement.load_data): one book of a company.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_book_byId(IN company_id VARCHAR(64), IN book_id VARCHAR(64))
BEGIN
  SELECT b.book_id, b.company_id, b.book_title, b.status, b.date_of_creation
  FROM book b
  WHERE b.company_id = company_id AND b.book_id = book_id;
END$$
DELIMITER ;
