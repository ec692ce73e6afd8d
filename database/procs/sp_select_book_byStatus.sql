-- BookMethod.select_book_by_status (frm_BookManagement's grid): a company's books with a status,
-- with the creation date also as text (date_, the "Created On" column).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_book_byStatus(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT b.company_id, b.book_id, b.book_title, b.status, b.date_of_creation,
         DATE_FORMAT(b.date_of_creation, '%d-%m-%Y') AS date_
  FROM book b
  WHERE b.company_id = company_id AND b.status = status
  ORDER BY b.date_of_creation, b.book_id;
END$$
DELIMITER ;
