-- GSTMethod.GSTR1DOC (Reports > Advanced Report > GSTR 1, table Documents): the documents issued
-- between two dates, per book: first and last number, how many, how many cancelled.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_gstcount(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT 'Invoices for outward supply' AS nature, b.book_title AS book,
         MIN(s.bill_no) AS from_no, MAX(s.bill_no) AS to_no, COUNT(*) AS total,
         SUM(s.status <> 'Active') AS cancelled
  FROM sales_info s
  LEFT JOIN book b ON b.book_id = s.book_no
  WHERE s.company_id = company_id AND s.`date` BETWEEN date1 AND date2
  GROUP BY s.book_no, b.book_title
  UNION ALL
  SELECT 'Credit Note', b.book_title, MIN(r.sales_ret_no), MAX(r.sales_ret_no), COUNT(*), SUM(r.status <> 'Active')
  FROM sales_return_info r
  LEFT JOIN book b ON b.book_id = r.book_no
  WHERE r.company_id = company_id AND r.`date` BETWEEN date1 AND date2
  GROUP BY r.book_no, b.book_title;
END$$
DELIMITER ;
