-- PurchaseDataMethod.Insert (frm_Purchase save): one purchase line, which brings its quantity into
-- the stock as a batch of its own while it is Active (sales_batch_stock, sp_get_itembalance), and
-- the line's batch details (batch_data, data_id = pur_data_id). item_update is not used here.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_purchaseData(IN pur_data_id VARCHAR(64), IN company_id VARCHAR(64), IN pur_info_id VARCHAR(64), IN item_id VARCHAR(64), IN qty VARCHAR(50), IN rate VARCHAR(50), IN tax_id VARCHAR(64), IN remark VARCHAR(1000), IN status VARCHAR(20), IN slNos TEXT, IN taxper VARCHAR(50), IN mrp VARCHAR(50), IN ISIGST VARCHAR(20), IN rate1 VARCHAR(50), IN batch VARCHAR(100), IN pk FLOAT, IN `date` DATETIME, IN cess VARCHAR(50),
  IN company_id_ VARCHAR(64), IN data_id_ VARCHAR(64), IN info_id_ VARCHAR(64), IN item_id_ VARCHAR(64), IN batch_ VARCHAR(100), IN exp_date_ DATETIME, IN man_date_ DATETIME, IN best_before_ DATETIME,
  IN m_p1_ VARCHAR(50), IN m_p2_ VARCHAR(50), IN m_p3_ VARCHAR(50), IN m_p4_ VARCHAR(50), IN m_p5_ VARCHAR(50),
  IN m_r1_ VARCHAR(50), IN m_r2_ VARCHAR(50), IN m_r3_ VARCHAR(50), IN m_r4_ VARCHAR(50), IN m_r5_ VARCHAR(50),
  IN m_rt1_ VARCHAR(50), IN m_rt2_ VARCHAR(50), IN m_rt3_ VARCHAR(50), IN m_rt4_ VARCHAR(50), IN m_rt5_ VARCHAR(50),
  IN disc_0_ VARCHAR(50), IN disc_1_ VARCHAR(50), IN disc_2_ VARCHAR(50), IN disc_3_ VARCHAR(50), IN disc_4_ VARCHAR(50), IN disc_5_ VARCHAR(50),
  IN item_update VARCHAR(20))
BEGIN
  INSERT INTO batch_data (data_id, company_id, info_id, item_id, batch, exp_date, man_date, best_before,
                          m_p1, m_p2, m_p3, m_p4, m_p5, m_r1, m_r2, m_r3, m_r4, m_r5, m_rt1, m_rt2, m_rt3, m_rt4, m_rt5,
                          disc_0, disc_1, disc_2, disc_3, disc_4, disc_5)
  VALUES (data_id_, company_id_, info_id_, item_id_, batch_, exp_date_, man_date_, best_before_,
          m_p1_, m_p2_, m_p3_, m_p4_, m_p5_, m_r1_, m_r2_, m_r3_, m_r4_, m_r5_, m_rt1_, m_rt2_, m_rt3_, m_rt4_, m_rt5_,
          disc_0_, disc_1_, disc_2_, disc_3_, disc_4_, disc_5_);
  INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, tax_id, remark, status, slNos, taxper, ISIGST, MRP, rate1, batch, `date`, pk, cess)
  VALUES (pur_data_id, company_id, pur_info_id, item_id, qty, rate, tax_id, remark, status, slNos, taxper, ISIGST, mrp, rate1, batch, `date`, pk, cess);
END$$
DELIMITER ;
