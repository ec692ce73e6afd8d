-- BookMethod.select_book_by_companyid_and_status: a company's books with a status; the search
-- forms bind them to a combo (book_id value, book_title shown).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_book_by_companyid_status(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT b.book_id, b.company_id, b.book_title, b.status, b.date_of_creation
  FROM book b
  WHERE b.company_id = company_id AND b.status = status
  ORDER BY b.date_of_creation DESC, b.book_id DESC;
END$$
DELIMITER ;
