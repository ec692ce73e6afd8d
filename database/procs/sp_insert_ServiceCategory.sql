-- CategoryMethod.InsertServiceCategory: one service category (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_ServiceCategory(IN company_id VARCHAR(64),
  IN cat_id VARCHAR(64),
  IN cat_name VARCHAR(200),
  IN cat_startno VARCHAR(20),
  IN cat_prefix VARCHAR(20),
  IN cat_remark VARCHAR(500),
  IN cat_status VARCHAR(20))
BEGIN
  INSERT INTO service_category (cat_id, company_id, cat_name, cat_startno, cat_prefix, cat_remark, cat_status)
  VALUES (cat_id, company_id, cat_name, cat_startno, cat_prefix, cat_remark, cat_status);
END$$
DELIMITER ;
