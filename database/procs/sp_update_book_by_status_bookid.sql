-- BookMethod.Update(book_id, status) (lib_sales.frm_BookManagement Delete): the status of one
-- book ('Delete' takes it off the Active list; the previous Active book becomes current).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_book_by_status_bookid(IN book_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  UPDATE book b SET b.status = status WHERE b.book_id = book_id;
END$$
DELIMITER ;
