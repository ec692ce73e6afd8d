-- ServiceInformationMethod.InsertServicedata: one item of a service job (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE v2_insert_Service_information_Data(IN company_id VARCHAR(64),
  IN sd_info_id VARCHAR(64),
  IN sd_data_id VARCHAR(64),
  IN sd_service_item_id VARCHAR(64),
  IN sd_complaint_description VARCHAR(1000),
  IN sd_product_description VARCHAR(1000),
  IN sd_date_of_purchase DATETIME,
  IN sd_service_status VARCHAR(64),
  IN sd_current_condition VARCHAR(1000),
  IN sd_warranty_information VARCHAR(1000),
  IN sd_previous_history VARCHAR(1000),
  IN sd_sparecost_estimate VARCHAR(50),
  IN sd_labourcost_estimate VARCHAR(50),
  IN sd_taxpercentage VARCHAR(50),
  IN sd_status VARCHAR(20))
BEGIN
  INSERT INTO service_information_data (company_id, sd_info_id, sd_data_id, sd_service_item_id, sd_complaint_description, sd_product_description, sd_date_of_purchase, sd_service_status, sd_current_condition, sd_warranty_information, sd_previous_history, sd_sparecost_estimate, sd_labourcost_estimate, sd_taxpercentage, sd_status)
  VALUES (company_id, sd_info_id, sd_data_id, sd_service_item_id, sd_complaint_description, sd_product_description, sd_date_of_purchase, sd_service_status, sd_current_condition, sd_warranty_information, sd_previous_history, CAST(IFNULL(NULLIF(sd_sparecost_estimate, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(sd_labourcost_estimate, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(sd_taxpercentage, ''), '0') AS DECIMAL(18,2)), sd_status);
END$$
DELIMITER ;
