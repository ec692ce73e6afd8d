-- TempMethod.Insert (New Sales, Edit Sales, New Order keep the line being typed): the grid row
-- @row_index of the user @emp_id, replacing what that row held before. The C# sends '@itemName '
-- and '@batch ' with a trailing space; the stand-in trims parameter names.
DELIMITER $$
CREATE OR REPLACE PROCEDURE insert_temp(IN company_id VARCHAR(64), IN item_id VARCHAR(64), IN itemName VARCHAR(300),
  IN qty VARCHAR(50), IN rate VARCHAR(50), IN tax_id VARCHAR(64), IN slNos TEXT, IN taxper VARCHAR(50),
  IN remark VARCHAR(1000), IN batch VARCHAR(100), IN landingprice VARCHAR(50), IN MRP VARCHAR(50),
  IN emp_id VARCHAR(200), IN row_index VARCHAR(20))
BEGIN
  DELETE FROM temp_sales WHERE temp_sales.company_id = company_id AND temp_sales.emp_id = emp_id
    AND temp_sales.row_index = row_index;
  INSERT INTO temp_sales (company_id, emp_id, row_index, item_id, itemName, qty, rate, tax_id, slNos, taxper, remark,
                          batch, landingprice, MRP)
  VALUES (company_id, emp_id, row_index, item_id, itemName, qty, rate, tax_id, slNos, taxper, remark,
          batch, landingprice, MRP);
END$$
DELIMITER ;
