-- ServiceInformationMethod.InsertServiceInfo (Service Information): a service job's header under the
-- company's next job number; saved again under its id (a status update), the stored job takes the
-- new values and keeps its number (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE v2_sp_insert_ServiceInformation(IN company_id VARCHAR(64),
  IN info_id VARCHAR(64),
  IN info_date DATETIME,
  IN info_due_date DATETIME,
  IN info_remark VARCHAR(1000),
  IN info_customerid VARCHAR(64),
  IN info_customername VARCHAR(200),
  IN info_address VARCHAR(1000),
  IN info_phone1 VARCHAR(100),
  IN info_location VARCHAR(1000),
  IN info_gstno VARCHAR(50),
  IN info_regno VARCHAR(50),
  IN info_taxable_amt VARCHAR(50),
  IN info_tax_amt VARCHAR(50),
  IN info_discount_percentage VARCHAR(50),
  IN info_discount_amt VARCHAR(50),
  IN info_service_status VARCHAR(64),
  IN info_received_by DATETIME)
BEGIN
  DECLARE next_no INT;
  IF EXISTS (SELECT 1 FROM service_information s WHERE s.info_id = info_id) THEN
    UPDATE service_information s SET s.info_date = info_date,
      s.info_due_date = info_due_date,
      s.info_remark = info_remark,
      s.info_customerid = info_customerid,
      s.info_customername = info_customername,
      s.info_address = info_address,
      s.info_phone1 = info_phone1,
      s.info_location = info_location,
      s.info_gstno = info_gstno,
      s.info_regno = info_regno,
      s.info_taxable_amt = CAST(IFNULL(NULLIF(info_taxable_amt, ''), '0') AS DECIMAL(18,2)),
      s.info_tax_amt = CAST(IFNULL(NULLIF(info_tax_amt, ''), '0') AS DECIMAL(18,2)),
      s.info_discount_percentage = CAST(IFNULL(NULLIF(info_discount_percentage, ''), '0') AS DECIMAL(18,2)),
      s.info_discount_amt = CAST(IFNULL(NULLIF(info_discount_amt, ''), '0') AS DECIMAL(18,2)),
      s.info_service_status = info_service_status,
      s.info_received_by = info_received_by
    WHERE s.company_id = company_id AND s.info_id = info_id;
  ELSE
    SELECT IFNULL(MAX(s.info_no), 0) + 1 INTO next_no FROM service_information s WHERE s.company_id = company_id;
    INSERT INTO service_information (info_id, company_id, info_no, info_date, info_due_date, info_remark, info_customerid, info_customername, info_address, info_phone1, info_location, info_gstno, info_regno, info_taxable_amt, info_tax_amt, info_discount_percentage, info_discount_amt, info_service_status, info_received_by, status)
    VALUES (info_id, company_id, next_no, info_date, info_due_date, info_remark, info_customerid, info_customername, info_address, info_phone1, info_location, info_gstno, info_regno, CAST(IFNULL(NULLIF(info_taxable_amt, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(info_tax_amt, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(info_discount_percentage, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(info_discount_amt, ''), '0') AS DECIMAL(18,2)), info_service_status, info_received_by, 'Active');
  END IF;
END$$
DELIMITER ;
