-- PrintMethod.Manufacturing.Info (frm_Manufacturing, frm_ProductionCancel): a production's header,
-- with its book's title.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_manufacture_info_select(IN manufact_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT m.*, b.book_title, DATE_FORMAT(m.`date`, '%d/%m/%Y') AS date_
  FROM manufacture_info m
  LEFT JOIN book b ON b.book_id = m.manuf_Book
  WHERE m.company_id = company_id AND m.manufact_info_id = manufact_info_id;
END$$
DELIMITER ;
