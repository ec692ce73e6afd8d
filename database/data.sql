-- First data: one company, its admin user, the current book, the settings the login loads,
-- the account groups, a default sales/purchase group, the day/token series, units and customer types.
-- The company has no activation code (act_code NULL, so no code matches it): the program's
-- activation check stays in force.
--
-- First user: user name "admin", password "admin". Both are stored as the login compares them,
-- encoded by GenConfig.RPY.Codo(text, "1+1=1") (GenConfig/src/RPY.cs): Codo("admin") = 9A7E543119.
-- user_type "admin" = GenConfig.Language.useradmin (the super-admin role).

SET NAMES utf8mb4;

INSERT INTO company (company_id, company_name, company_date, company_desc, billing_t1, billing_t2,
                     billing_t3, billing_t4, billing_t5, pro_code, pro_id, act_code, status, TIN, CST, REG)
VALUES ('1', 'My Shop', NOW(), '', 'My Shop', '', '', 'Thank you', '', '', '', NULL, 'Active', '', '', '');

INSERT INTO user_info (user_info_id, company_id, user_id, username, password, user_type, emp_id, status)
VALUES ('1', '1', '1', '9A7E543119', '9A7E543119', 'admin', '0', 'Active');

INSERT INTO book (book_id, company_id, book_title, status, date_of_creation)
VALUES ('1', '1', 'Book 1', 'Active', NOW());

-- account groups; GenConfig.Config.cashAccountID = "1", BankAccountID = "2"
INSERT INTO acc_master (am_id, acc_date, acc_name, acc_alias) VALUES
  (1, NOW(), 'Cash', 'Cash'),
  (2, NOW(), 'Bank', 'Bank'),
  (3, NOW(), 'Income', 'Income'),
  (4, NOW(), 'Expense', 'Expense'),
  (5, NOW(), 'Sales', 'Sales'),
  (6, NOW(), 'Purchase', 'Purchase'),
  (7, NOW(), 'Capital', 'Capital');

INSERT INTO sales_group (sg_id, company_id, group_name, sg_desc, status, `text`)
VALUES ('1', '1', 'General', '', 'Active', 'TAX INVOICE');

INSERT INTO purchase_group (pg_id, company_id, pg_name, item_name, pg_desc, status)
VALUES ('1', '1', 'General', '', '', 'Active');

INSERT INTO day_setup (company_id, last_date, day_no, token_no) VALUES ('1', NOW(), 0, 0);

-- the settings frm_login2 loads into GenConfig.Config (save_settings_), one row per key it knows
INSERT INTO configuration (config_id, company_id, config_setting, config_value, status) VALUES
  ('S001', '1', 'LinePrinter', '1', 'Active'),
  ('S002', '1', 'MRPSPECIALPER', '0', 'Active'),
  ('S003', '1', 'AutoBatch', '0', 'Active'),
  ('S004', '1', 'SEARCH', '1', 'Active'),
  ('S005', '1', 'BackupLocation', '', 'Active'),
  ('S006', '1', 'RATE1NAME', '', 'Active'),
  ('S007', '1', 'SalesDiscount', '1', 'Active'),
  ('S008', '1', 'SalesDiscountPer', '1', 'Active'),
  ('S009', '1', 'MRPDiscount', '0', 'Active'),
  ('S010', '1', 'MRPDiscountPer', '0', 'Active'),
  ('S011', '1', 'MRP', '0', 'Active'),
  ('S012', '1', 'RATE1', '1', 'Active'),
  ('S013', '1', 'Profit', '1', 'Active'),
  ('S014', '1', 'BATCH', '1', 'Active'),
  ('S015', '1', 'SL', '1', 'Active'),
  ('S016', '1', 'DATE', '1', 'Active'),
  ('S017', '1', 'DATENAME', '', 'Active'),
  ('S018', '1', 'PAYMENT', '0', 'Active'),
  ('S019', '1', 'STOCK', '0', 'Active'),
  ('S020', '1', 'ITEMDISC', '0', 'Active'),
  ('S021', '1', 'ITEMDISC2', '0', 'Active'),
  ('S022', '1', 'MRPCHECK', '0', 'Active'),
  ('S023', '1', 'RATE1CHECK', '0', 'Active'),
  ('S024', '1', 'MRWITH', '0', 'Active'),
  ('S025', '1', 'MRWITHOUT', '0', 'Active'),
  ('S026', '1', 'FREE', '0', 'Active'),
  ('S027', '1', 'AUTOBACKUP', '0', 'Active'),
  ('S028', '1', 'LNVISIBLE', '0', 'Active'),
  ('S029', '1', 'CODE', '0', 'Active'),
  ('S030', '1', 'USERNAME', '0', 'Active'),
  ('S031', '1', 'PASSWORD', '0', 'Active'),
  ('S032', '1', 'REMARK', '1', 'Active'),
  ('S033', '1', 'REMARKNAME', '', 'Active'),
  ('S034', '1', 'MULTIWINDOW', '0', 'Active'),
  ('S035', '1', 'ROUNDOFF', '0', 'Active'),
  ('S036', '1', 'SIMPLESEARCH', '0', 'Active'),
  ('S037', '1', 'EXPIRE', '0', 'Active'),
  ('S038', '1', 'DUPLICATE', '1', 'Active'),
  ('S039', '1', 'BATCHSTOCK', '0', 'Active'),
  ('S040', '1', '0AMOUNT', '0', 'Active'),
  ('S041', '1', 'DEALERNONZERORATE', '0', 'Active'),
  ('S042', '1', 'RATE1TOMRP', '0', 'Active'),
  ('S043', '1', 'RATETAXNAME', '', 'Active'),
  ('S044', '1', 'EXPENCEBYDEALER', '0', 'Active'),
  ('S045', '1', 'HIDERATE', '1', 'Active'),
  ('S046', '1', 'HIDETAXPER', '1', 'Active'),
  ('S047', '1', 'HIDESL', '1', 'Active'),
  ('S048', '1', 'MINITAB', '0', 'Active'),
  ('S049', '1', 'LASTMRP', '0', 'Active'),
  ('S050', '1', 'NEXTTOLINE', '0', 'Active'),
  ('S051', '1', 'ESTHIDEMRP', '0', 'Active'),
  ('S052', '1', 'ESTHIDERATE', '0', 'Active'),
  ('S053', '1', 'ESTHIDEREMARK', '0', 'Active'),
  ('S054', '1', 'ESTHIDESL', '0', 'Active'),
  ('S055', '1', 'ESTHIDESLNOS', '0', 'Active'),
  ('S056', '1', 'ESTHIDETAX', '0', 'Active'),
  ('S057', '1', 'ESTMRP2RATE', '0', 'Active'),
  ('S058', '1', 'ESTNEXTLINE', '0', 'Active'),
  ('S059', '1', 'ESTRATETAXNAME', '', 'Active'),
  ('S060', '1', 'ESTMINTAB', '0', 'Active'),
  ('S061', '1', 'ESTDUPLICATE', '1', 'Active'),
  ('S062', '1', 'DISABLEREADONLY', '0', 'Active'),
  ('S063', '1', 'CUSTOMERGROUP', '0', 'Active'),
  ('S064', '1', 'TAXSUMMERY', '0', 'Active'),
  ('S065', '1', 'TAXNO', 'GSTIN', 'Active'),
  ('S066', '1', 'EDITDATE', '0', 'Active'),
  ('S067', '1', 'SOFTKEYBOARD', '0', 'Active'),
  ('S068', '1', 'SOFTKEYPAD', '0', 'Active'),
  ('S069', '1', 'IMAGE', '0', 'Active'),
  ('S070', '1', 'TUCHCUSTOMER', '0', 'Active'),
  ('S071', '1', 'PARTIALPAYMENT', '0', 'Active'),
  ('S072', '1', 'NEXTCUSTOMER', '0', 'Active'),
  ('S073', '1', 'LARGEFONT', '0', 'Active'),
  ('S074', '1', 'NOROUNDOFF', '0', 'Active'),
  ('S075', '1', 'CUSTOMEROUTSTANDING', '0', 'Active'),
  ('S076', '1', 'TRADEDISCOUNT', '0', 'Active'),
  ('S077', '1', 'SLOWCONFIG', '0', 'Active'),
  ('S078', '1', 'TUCHONSCREEN', '0', 'Active'),
  ('S079', '1', 'NOGSTIN', '0', 'Active'),
  ('S080', '1', 'SECONDBILL', '0', 'Active'),
  ('S081', '1', 'ONSCREENNOIMAGE', '1', 'Active'),
  ('S082', '1', 'AUTOPRINT', '0', 'Active'),
  ('S083', '1', 'TEXTFONTSIZE', '10', 'Active'),
  ('S084', '1', 'ITEMFONTSIZE', '10', 'Active'),
  ('S085', '1', 'ITEMFONTCOLOR', 'Black', 'Active'),
  ('S086', '1', 'REMARKSELECT', '0', 'Active'),
  ('S087', '1', 'PUREST', '0', 'Active'),
  ('S088', '1', 'LASTEST', '0', 'Active'),
  ('S089', '1', 'MINWITHEST', '0', 'Active'),
  ('S090', '1', 'MINWITHOUTEST', '0', 'Active'),
  ('S091', '1', 'SMALLGROUP', '0', 'Active'),
  ('S092', '1', 'LEDDISPITEM', '0', 'Active'),
  ('S093', '1', 'DATEPICKER', '0', 'Active'),
  ('S094', '1', 'BCTABCOUNT', '0', 'Active'),
  ('S095', '1', 'QTYTOBARCODE', '0', 'Active'),
  ('S096', '1', 'WINDOWSKEYBOARD', '0', 'Active'),
  ('S097', '1', 'TOKEN', '0', 'Active'),
  ('S098', '1', 'LASTSR', '1', 'Active'),
  ('S099', '1', 'AUTODAYRESET', '0', 'Active'),
  ('S100', '1', 'DATEONLYSEARCH', '1', 'Active'),
  ('S101', '1', 'OUTERUNIT', '0', 'Active'),
  ('S102', '1', 'REMARKWINDOW', '0', 'Active'),
  ('S103', '1', 'PURCHSEONSALES', '0', 'Active'),
  ('S104', '1', 'FULLSCREENSALES', '0', 'Active'),
  ('S105', '1', 'DISABLERATEEDIT', '0', 'Active'),
  ('S106', '1', 'SPECIALBARCODE', '0', 'Active'),
  ('S107', '1', 'BCPB', '0', 'Active'),
  ('S108', '1', 'BCPE', '0', 'Active'),
  ('S109', '1', 'BCRB', '0', 'Active'),
  ('S110', '1', 'BCRE', '0', 'Active'),
  ('S111', '1', 'BCQB', '0', 'Active'),
  ('S112', '1', 'BCQE', '0', 'Active'),
  ('S113', '1', 'BCRDB', '0', 'Active'),
  ('S114', '1', 'BCRDE', '0', 'Active'),
  ('S115', '1', 'BCQDB', '0', 'Active'),
  ('S116', '1', 'BCQDE', '0', 'Active'),
  ('S117', '1', 'BARCODEFOCUS', '0', 'Active'),
  ('S118', '1', 'FIXEDSALES', '0', 'Active'),
  ('S119', '1', 'ADVANCEDPURCHASE', '0', 'Active'),
  ('S120', '1', 'FIXEDSALESCOUNT', '0', 'Active'),
  ('S121', '1', 'ALLACCOUNTS', '0', 'Active'),
  ('S122', '1', 'CESS', '1', 'Active'),
  ('S123', '1', 'INTRACESS', '0', 'Active'),
  ('S124', '1', 'INVALIDSTOCK', '0', 'Active'),
  ('S125', '1', 'PRVISIBLEPK', '1', 'Active'),
  ('S126', '1', 'PRVISIBLEDISCPER', '1', 'Active'),
  ('S127', '1', 'PRVISIBLEDISAMOUNT', '1', 'Active'),
  ('S128', '1', 'PRVISIBLEREMARK', '1', 'Active'),
  ('S129', '1', 'PRVISIBLEEMDATE', '1', 'Active'),
  ('S130', '1', 'PRVISIBLEBDATE', '1', 'Active'),
  ('S131', '1', 'PRVISIBLEMDATE', '1', 'Active'),
  ('S132', '1', 'PRVISIBLESRPERCENTAGE', '1', 'Active'),
  ('S133', '1', 'PRVISIBLESRWITHOUT', '1', 'Active'),
  ('S134', '1', 'PRVISIBLEDISCRIPTION', '1', 'Active'),
  ('S135', '1', 'ESTIMATEAUTORATE', '0', 'Active'),
  ('S136', '1', 'ESTIMATE2AUTORATE', '0', 'Active'),
  ('S137', '1', 'ITEMUPDATE', '0', 'Active'),
  ('S138', '1', 'DIGITALLINEPRINT', '0', 'Active'),
  ('S139', '1', 'HIDESTOCKBALANCE', '0', 'Active'),
  ('S140', '1', 'MRPNAME', 'MRP', 'Active'),
  ('S141', '1', 'MINRATENAME', '', 'Active'),
  ('S142', '1', 'RATE3UPDATEWITHPURCHASE', '0', 'Active'),
  ('S143', '1', 'DIGIT4', '0', 'Active'),
  ('S144', '1', 'CESSDEDUCTION', '0', 'Active');

-- units for the item and service masters (sp_select_umit) and the service customers' types
-- (v2_select_customer_type); no screen writes these tables
INSERT INTO unit (company_id, unit) VALUES
  ('1', 'NOS'), ('1', 'PCS'), ('1', 'BOX'), ('1', 'SET'), ('1', 'KG'), ('1', 'GM'), ('1', 'LTR'), ('1', 'ML'),
  ('1', 'MTR'), ('1', 'HRS');

INSERT INTO customer_type (type_id, company_id, type_name, status) VALUES
  ('1', '1', 'Retail', 'Active'),
  ('2', '1', 'Wholesale', 'Active');
