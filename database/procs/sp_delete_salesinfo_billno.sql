-- SalesInfoMethod.update_billno_bookno (frm_CanceledBillSearch): the canceled bill numbered @bill_no
-- in the book @book_no and its lines take the status @status ('Active' restores it).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_salesinfo_billno(IN company_id VARCHAR(64), IN book_no VARCHAR(64), IN bill_no VARCHAR(20), IN status VARCHAR(20))
BEGIN
  UPDATE sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
     SET d.status = status
   WHERE s.company_id = company_id AND s.book_no = book_no AND s.bill_no = bill_no AND s.status = 'Cancel';
  UPDATE sales_info s SET s.status = status
   WHERE s.company_id = company_id AND s.book_no = book_no AND s.bill_no = bill_no AND s.status = 'Cancel';
END$$
DELIMITER ;
