-- ReportMethod.SalesMethod.SalesRegisterCessSummery (Reports > Advanced Report > CESS Report,
-- Reports > Tax Report > K Cess): the sales with cess between two dates by cess rate: taxable
-- value and cess amount.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_salesCessSummery(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT CAST(d.cess AS DECIMAL(9,2)) AS cess,
         CAST(SUM(d.qty * d.rate) AS DECIMAL(18,2)) AS Taxable,
         CAST(SUM(d.qty * d.rate * d.cess / 100) AS DECIMAL(18,2)) AS Cess_Amount
  FROM sales_info s JOIN sales_data d ON d.sales_info_id = s.sales_info_id AND d.status = 'Active'
  WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
    AND IFNULL(d.cess, 0) <> 0
  GROUP BY d.cess
  ORDER BY d.cess;
END$$
DELIMITER ;
