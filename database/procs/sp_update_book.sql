-- BookMethod.Update(data) (lib_sales.frm_BookManagement): a book's title and date of creation
-- (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_book(IN company_id VARCHAR(64), IN book_id VARCHAR(64), IN book_title VARCHAR(200),
  IN date_of_creation DATETIME)
BEGIN
  UPDATE book b SET b.book_title = book_title, b.date_of_creation = date_of_creation
  WHERE b.company_id = company_id AND b.book_id = book_id;
END$$
DELIMITER ;
