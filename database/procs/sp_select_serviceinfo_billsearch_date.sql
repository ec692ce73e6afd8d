-- ServiceInformationMethod.serviceinfo_billsearch_bydate (Service Information's list, the Production
-- report): the company's active service jobs between the dates, a row an item, with the service's name.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_serviceinfo_billsearch_date(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT s.info_id, s.info_no, s.info_date, s.info_due_date, s.info_customerid, s.info_customername, s.info_phone1,
         s.info_remark, s.info_service_status, s.info_taxable_amt, s.info_tax_amt,
         CAST(s.info_taxable_amt + s.info_tax_amt - IFNULL(s.info_discount_amt, 0) AS DECIMAL(18,2)) AS info_total,
         d.sd_service_item_id, m.service_name, d.sd_complaint_description, d.sd_sparecost_estimate,
         d.sd_labourcost_estimate, d.sd_taxpercentage
  FROM service_information s
  LEFT JOIN service_information_data d ON d.sd_info_id = s.info_id
  LEFT JOIN service_master m ON m.service_id = d.sd_service_item_id
  WHERE s.company_id = company_id AND s.status = 'Active' AND s.info_date BETWEEN date1 AND date2
  ORDER BY s.info_no;
END$$
DELIMITER ;
