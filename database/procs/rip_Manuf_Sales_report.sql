-- PrintMethod.GetManufactureSales (frm_Manuf_Product_Report_Sales_): the produced lines of the
-- productions between two days (see manufacture_report).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Manuf_Sales_report(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64), IN Id VARCHAR(4000))
BEGIN
  CALL manufacture_report(date1, date2, company_id, Id, 1);
END$$
DELIMITER ;
