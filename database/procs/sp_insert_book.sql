-- BookMethod.Insert (lib_sales.frm_BookManagement): one new book; the Active book created last is
-- the current one (sp_select_active_book). The caller reads success from the row count.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_book(IN company_id VARCHAR(64), IN book_id VARCHAR(64), IN book_title VARCHAR(200),
  IN status VARCHAR(20), IN date_of_creation DATETIME)
BEGIN
  INSERT INTO book (book_id, company_id, book_title, status, date_of_creation)
  VALUES (book_id, company_id, book_title, status, date_of_creation);
END$$
DELIMITER ;
