-- PrintMethod.GetManufacturePurchase (frm_Manuf_Conception_Report_Purchase): the consumed lines of
-- the productions between two days (see manufacture_report).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Manuf_Purchase_report(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64), IN Id VARCHAR(4000))
BEGIN
  CALL manufacture_report(date1, date2, company_id, Id, 0);
END$$
DELIMITER ;
