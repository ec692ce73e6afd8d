-- Tables of the whole program, in MariaDB SQL (database `welvetro`, utf8mb4, case-blind collation).
-- Designed from MethordLib/src/Data/*Data.cs, the parameters the procedures receive and the
-- columns the callers read. Later work adds procedures only (database/procs/<name>.sql).
--
-- Type conventions (the stand-in maps column types to .NET types):
--   ids            VARCHAR(64)  client ids from GenConfig.Config.genID() (+ 3-digit row suffix)
--   money / rates  DECIMAL(18,2) -> decimal   (callers read them through ToString()/RetrunFloat)
--   quantities     DECIMAL(18,3) -> decimal
--   percentages    DECIMAL(9,2)  -> decimal
--   document nos   INT           -> int       (callers do int.Parse(row["bill_no"].ToString()))
--   dates          DATETIME      -> DateTime
--   flags/texts    VARCHAR       -> string    ('Active'/'Cancel'/'Delete', 'YES'/'NO', ...)
-- Every table carries company_id (multi-company); status columns hold 'Active' etc.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------- company, users, settings
CREATE TABLE company (
  company_id    VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_name  VARCHAR(200) NULL,
  company_date  DATETIME     NULL,
  company_desc  VARCHAR(500) NULL,
  billing_t1    VARCHAR(500) NULL,
  billing_t2    VARCHAR(500) NULL,
  billing_t3    VARCHAR(500) NULL,
  billing_t4    VARCHAR(500) NULL,
  billing_t5    VARCHAR(500) NULL,
  pro_code      VARCHAR(200) NULL,
  pro_id        VARCHAR(200) NULL,
  act_code      VARCHAR(500) NULL,
  status        VARCHAR(20)  NULL,
  TIN           VARCHAR(50)  NULL,
  CST           VARCHAR(50)  NULL,
  REG           VARCHAR(50)  NULL
);

-- username/password are stored encoded by GenConfig.RPY.Codo(x, "1+1=1") (the login compares them).
CREATE TABLE user_info (
  user_info_id  VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  user_id       VARCHAR(64)  NULL,
  username      VARCHAR(500) NULL,
  password      VARCHAR(500) NULL,
  user_type     VARCHAR(50)  NULL,
  emp_id        VARCHAR(64)  NULL,
  status        VARCHAR(20)  NULL,
  KEY ix_user_info_name (username)
);

-- per-company key/value settings: save_settings_ (load at login), save_settings (upsert one key)
CREATE TABLE configuration (
  config_id      VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id     VARCHAR(64)  NULL,
  config_setting VARCHAR(100) NULL,
  config_value   VARCHAR(500) NULL,
  status         VARCHAR(20)  NULL,
  UNIQUE KEY ux_configuration (company_id, config_setting)
);

-- global settings looked up by name (sp_get_config)
CREATE TABLE common_config (
  Config_Name   VARCHAR(100) NOT NULL PRIMARY KEY,
  Config_Value  VARCHAR(500) NULL
);

-- day / token numbering: sp_daySetupManage starts a new day, sp_get_lastDateLogin returns last_date
CREATE TABLE day_setup (
  company_id    VARCHAR(64)  NOT NULL PRIMARY KEY,
  last_date     DATETIME     NULL,   -- start of the current day/token series
  day_no        INT          NOT NULL DEFAULT 0,
  token_no      INT          NOT NULL DEFAULT 0
);

CREATE TABLE book (
  book_id          VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id       VARCHAR(64)  NULL,
  book_title       VARCHAR(200) NULL,
  status           VARCHAR(20)  NULL,   -- 'Active' = current book; 'Delete'
  date_of_creation DATETIME     NULL
);

CREATE TABLE language (
  ID         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  English    VARCHAR(1000) NULL,
  Malayalam  VARCHAR(1000) NULL,
  Hindi      VARCHAR(1000) NULL,
  Tamil      VARCHAR(1000) NULL,
  Arabic     VARCHAR(1000) NULL
);

-- login log (insert_login_log / sp_insert_into_login)
CREATE TABLE login (
  login_id    VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id  VARCHAR(64)  NULL,
  user_id     VARCHAR(64)  NULL,   -- user_info.user_info_id
  logintime   DATETIME     NULL,
  remarks     VARCHAR(500) NULL,
  KEY ix_login_company (company_id, logintime)
);

CREATE TABLE error_log (
  ErrorID      VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id   VARCHAR(64)  NULL,
  ErrorFrom    VARCHAR(500) NULL,
  `Date`       DATETIME     NULL,
  Remark       TEXT         NULL,
  Information  TEXT         NULL,
  status       VARCHAR(20)  NULL,
  KEY ix_error_log_company (company_id, `Date`)
);

CREATE TABLE backup_log (
  backup_log_id VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  `time`        DATETIME     NULL,
  action        VARCHAR(200) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL
);

CREATE TABLE data_change_tracking_data (
  data_change_track_data_id VARCHAR(64) NOT NULL PRIMARY KEY,
  company_id   VARCHAR(64)  NULL,
  user_id      VARCHAR(64)  NULL,
  changesmade  TEXT         NULL,
  date_time    DATETIME     NULL,
  oldvalue     TEXT         NULL,
  newvalue     TEXT         NULL,
  status       VARCHAR(20)  NULL
);

-- ---------------------------------------------------------------- accounts
-- account groups (Cash, Bank, Income, Expense, ...); am_id is generated (not sent on insert)
CREATE TABLE acc_master (
  am_id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  acc_date   DATETIME     NULL,
  acc_name   VARCHAR(200) NULL,
  acc_alias  VARCHAR(200) NULL
);

-- user-defined ledger accounts under an account group (cash/bank/income/expense accounts)
CREATE TABLE user_accounts (
  user_ac_id   VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id   VARCHAR(64)  NULL,
  am_id        VARCHAR(64)  NULL,
  acc_name     VARCHAR(200) NULL,
  acc_desc     VARCHAR(500) NULL,
  `date`       DATETIME     NULL,
  status       VARCHAR(20)  NULL,
  user_ac_type VARCHAR(50)  NULL
);

-- one ledger for both shapes: old single-sided (transaction_id, credit, debit) and
-- double entry (DR/CR account ids, amount, ref). Account ids are user_ac_id / cust_dlr_id / emp_id / am_id.
CREATE TABLE ledger (
  ledger_id      VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id     VARCHAR(64)  NULL,
  transaction_id VARCHAR(64)  NULL,
  `date`         DATETIME     NULL,
  particulars    VARCHAR(1000) NULL,
  credit         DECIMAL(18,2) NULL,
  debit          DECIMAL(18,2) NULL,
  status         VARCHAR(20)  NULL,
  DR             VARCHAR(64)  NULL,
  CR             VARCHAR(64)  NULL,
  amount         DECIMAL(18,2) NULL,
  ref            VARCHAR(100) NULL,
  KEY ix_ledger_company_date (company_id, `date`),
  KEY ix_ledger_dr (DR),
  KEY ix_ledger_cr (CR),
  KEY ix_ledger_ref (ref),
  KEY ix_ledger_transaction (transaction_id)
);

-- income / expense vouchers
CREATE TABLE income (
  income_id    VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id   VARCHAR(64)  NULL,
  `date`       DATETIME     NULL,
  income_desc  VARCHAR(1000) NULL,
  amount       DECIMAL(18,2) NULL,
  `type`       VARCHAR(50)  NULL,
  status       VARCHAR(20)  NULL,
  ref          VARCHAR(100) NULL,   -- IncomeData.refno
  accCash      VARCHAR(64)  NULL,
  accInEx      VARCHAR(64)  NULL
);

-- ---------------------------------------------------------------- parties, employees
CREATE TABLE customer_dealer (
  cust_dlr_id  VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id   VARCHAR(64)  NULL,
  cust_name    VARCHAR(200) NULL,
  cust_adrs    VARCHAR(1000) NULL,
  cust_phone   VARCHAR(100) NULL,
  tin          VARCHAR(50)  NULL,
  cst          VARCHAR(50)  NULL,
  reg_no       VARCHAR(50)  NULL,
  cust_type    VARCHAR(20)  NULL,   -- 'Customer' / 'Dealer'
  status       VARCHAR(20)  NULL,
  days         VARCHAR(20)  NULL,   -- credit days (sent and read as text)
  `limit`      DECIMAL(18,2) NULL,  -- credit limit
  KEY ix_customer_dealer (company_id, cust_type, status)
);

CREATE TABLE customer_group (
  cg_id          VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id     VARCHAR(64)  NULL,
  cg_name        VARCHAR(200) NULL,
  cg_per         DECIMAL(9,2) NULL,
  cg_type        VARCHAR(50)  NULL,
  cg_status      VARCHAR(20)  NULL,
  cg_discription VARCHAR(500) NULL
);

CREATE TABLE employee (
  emp_id        VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  emp_name      VARCHAR(200) NULL,
  dob           DATETIME     NULL,
  adrs          VARCHAR(1000) NULL,
  phone         VARCHAR(100) NULL,
  qualification VARCHAR(200) NULL,
  doj           DATETIME     NULL,
  designation   VARCHAR(200) NULL,
  salary_amt    DECIMAL(18,2) NULL,
  status        VARCHAR(20)  NULL
);

-- salary postings: allocations (SalaryData_Method, the "_"-suffixed procedures) have no acc_id,
-- payments (SalaryDataMethod) name the account they were paid from
CREATE TABLE salary_data (
  salary_data_id VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id     VARCHAR(64)  NULL,
  emp_id         VARCHAR(64)  NULL,
  fromdate       DATETIME     NULL,
  todate         DATETIME     NULL,
  `date`         DATETIME     NULL,
  amount         DECIMAL(18,2) NULL,
  status         VARCHAR(20)  NULL,
  acc_id         VARCHAR(64)  NULL
);

-- ---------------------------------------------------------------- items
CREATE TABLE tax_group (
  tax_grp_id     VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id     VARCHAR(64)  NULL,
  taxname        VARCHAR(200) NULL,
  tax_percentage DECIMAL(9,2) NULL,
  tax_grp_desc   VARCHAR(500) NULL,
  status         VARCHAR(20)  NULL,
  cess           DECIMAL(9,2) NULL
);

CREATE TABLE item_group (
  item_grp_id    VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id     VARCHAR(64)  NULL,
  item_grp_name  VARCHAR(200) NULL,
  tax_grp_id     VARCHAR(64)  NULL,
  item_grp_desc  VARCHAR(500) NULL,
  status         VARCHAR(20)  NULL,
  tax_percentage DECIMAL(9,2) NULL
);

CREATE TABLE items (
  item_id        VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id     VARCHAR(64)  NULL,
  item_grp_id    VARCHAR(64)  NULL,
  item_name      VARCHAR(300) NULL,
  tax_grp_id     VARCHAR(64)  NULL,
  item_desc      VARCHAR(1000) NULL,
  item_desc2     VARCHAR(1000) NULL,
  opening_stock  DECIMAL(18,3) NULL,
  unit           VARCHAR(50)  NULL,
  tax_percentage DECIMAL(9,2) NULL,
  status         VARCHAR(20)  NULL,
  MRP            DECIMAL(18,2) NULL,
  itemCode       VARCHAR(100) NULL,
  barCode        VARCHAR(200) NULL,
  purchaseAt     DECIMAL(18,2) NULL,
  minRate        DECIMAL(18,2) NULL,   -- ItemsData.minrate (@minRate)
  Reorder        DECIMAL(18,3) NULL,   -- ItemsData.Reorder (@reorder)
  KEY ix_items_company (company_id, status),
  KEY ix_items_barcode (barCode),
  KEY ix_items_code (itemCode)
);

-- extra barcodes per item
CREATE TABLE item_barcode (
  barcode_id  INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  item_id     VARCHAR(64)  NULL,
  company_id  VARCHAR(64)  NULL,
  barCode     VARCHAR(200) NULL,
  KEY ix_item_barcode (barCode)
);

-- outer packs (box of N units) of an item
CREATE TABLE items_outer (
  o_id          VARCHAR(64)  NOT NULL PRIMARY KEY,
  o_item_id     VARCHAR(64)  NULL,
  o_company_id  VARCHAR(64)  NULL,
  o_unit        VARCHAR(50)  NULL,
  o_p_s_mrp     DECIMAL(18,2) NULL,
  o_p_s_rate    DECIMAL(18,2) NULL,
  o_full_rate   DECIMAL(18,2) NULL,
  o_full_mrp    DECIMAL(18,2) NULL,
  o_barcode1    VARCHAR(200) NULL,
  o_barcode2    VARCHAR(200) NULL,
  o_barcode3    VARCHAR(200) NULL,
  o_p_pur_rate  DECIMAL(18,2) NULL,
  o_p_qty       DECIMAL(18,3) NULL,
  o_discription VARCHAR(500) NULL,
  o_status      VARCHAR(20)  NULL
);

CREATE TABLE unit (
  unit_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  company_id  VARCHAR(64)  NULL,
  unit        VARCHAR(50)  NULL
);

-- unit conversions (spelling as in the procedure names)
CREATE TABLE convertion (
  c_id     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  c_type   VARCHAR(50)  NULL,
  c_name   VARCHAR(100) NULL,
  c_from   VARCHAR(50)  NULL,
  c_to     VARCHAR(50)  NULL,
  c_value  DECIMAL(18,6) NULL
);

-- ---------------------------------------------------------------- groups
CREATE TABLE sales_group (
  sg_id       VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id  VARCHAR(64)  NULL,
  group_name  VARCHAR(200) NULL,
  sg_desc     VARCHAR(500) NULL,
  status      VARCHAR(20)  NULL,
  `text`      VARCHAR(1000) NULL   -- invoice heading (select_SalesGroupText)
);

CREATE TABLE purchase_group (
  pg_id       VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id  VARCHAR(64)  NULL,
  pg_name     VARCHAR(200) NULL,
  item_name   VARCHAR(200) NULL,
  pg_desc     VARCHAR(500) NULL,
  status      VARCHAR(20)  NULL
);

-- ---------------------------------------------------------------- sales
-- bill_no is allocated by the insert procedure (MAX+1 per company, book and sales group);
-- day_no by the day/token series (day_setup).
CREATE TABLE sales_info (
  sales_info_id VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  cust_dlr_id   VARCHAR(64)  NULL,   -- @dealer_id ('0' = cash customer)
  name          VARCHAR(200) NULL,
  phone         VARCHAR(100) NULL,
  address       VARCHAR(1000) NULL,
  tin           VARCHAR(50)  NULL,
  cst           VARCHAR(50)  NULL,
  sg_id         VARCHAR(64)  NULL,   -- @SalesGroup
  book_no       VARCHAR(64)  NULL,   -- book.book_id
  bill_no       INT          NULL,
  `date`        DATETIME     NULL,
  amt_tot       DECIMAL(18,2) NULL,
  discount      DECIMAL(18,2) NULL,
  roundoff      DECIMAL(18,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,   -- 'Active' / 'Cancel'
  INVNO         VARCHAR(64)  NULL,
  due           DATETIME     NULL,
  user_id       VARCHAR(64)  NULL,   -- user_info_id of the biller
  day_no        INT          NULL,
  is_paid       VARCHAR(20)  NULL,   -- paid (Insert) or credit (Insert2) bill
  KEY ix_sales_info_no (company_id, book_no, sg_id, bill_no),
  KEY ix_sales_info_date (company_id, `date`),
  KEY ix_sales_info_cust (cust_dlr_id)
);

CREATE TABLE sales_data (
  sales_data_id VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  sales_info_id VARCHAR(64)  NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  taxper        DECIMAL(9,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  MRP           DECIMAL(18,2) NULL,
  ISIGST        VARCHAR(20)  NULL,   -- 'YES' / 'NO'
  batch         VARCHAR(100) NULL,
  landingprice  DECIMAL(18,2) NULL,
  rate1         DECIMAL(18,2) NULL,
  cess          DECIMAL(9,2) NULL,
  exp_date      DATETIME     NULL,
  free          DECIMAL(18,3) NULL,
  token         VARCHAR(50)  NULL,   -- Config.TOKEN sent with each line
  emp_id        VARCHAR(64)  NULL,
  row_index     INT          NULL,
  data_id       VARCHAR(64)  NULL,   -- purchase line / batch the stock came from
  KEY ix_sales_data_info (sales_info_id),
  KEY ix_sales_data_item (company_id, item_id, batch)
);

-- payments/settlements of a bill (cash = Account_id/paid_amount, bank = Account_id2/paid_amount2)
CREATE TABLE sales_payment (
  payment_id    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  sales_info_id VARCHAR(64)  NULL,   -- sales bill or order id
  `Date`        DATETIME     NULL,
  paid_amount   DECIMAL(18,2) NULL,
  paid_amount2  DECIMAL(18,2) NULL,
  Account_id    VARCHAR(64)  NULL,
  Account_id2   VARCHAR(64)  NULL,
  `partial`     VARCHAR(20)  NULL,   -- 'Y' / 'N'
  remark        VARCHAR(1000) NULL,
  is_order      TINYINT      NOT NULL DEFAULT 0,
  status        VARCHAR(20)  NULL,
  KEY ix_sales_payment (sales_info_id)
);

-- lines of a sale being typed, per user (insert_temp / delete_temp)
CREATE TABLE temp_sales (
  temp_id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  company_id   VARCHAR(64)  NULL,
  emp_id       VARCHAR(200) NULL,  -- callers pass Config.username
  row_index    INT          NULL,
  item_id      VARCHAR(64)  NULL,
  itemName     VARCHAR(300) NULL,
  qty          DECIMAL(18,3) NULL,
  rate         DECIMAL(18,2) NULL,
  tax_id       VARCHAR(64)  NULL,
  slNos        TEXT         NULL,
  taxper       DECIMAL(9,2) NULL,
  remark       VARCHAR(1000) NULL,
  batch        VARCHAR(100) NULL,
  landingprice DECIMAL(18,2) NULL,
  MRP          DECIMAL(18,2) NULL,
  KEY ix_temp_sales (company_id, emp_id)
);

-- sales orders (same shape as sales)
CREATE TABLE order_info (
  sales_info_id VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  cust_dlr_id   VARCHAR(64)  NULL,
  name          VARCHAR(200) NULL,
  phone         VARCHAR(100) NULL,
  address       VARCHAR(1000) NULL,
  tin           VARCHAR(50)  NULL,
  cst           VARCHAR(50)  NULL,
  sg_id         VARCHAR(64)  NULL,
  book_no       VARCHAR(64)  NULL,
  bill_no       INT          NULL,
  `date`        DATETIME     NULL,
  amt_tot       DECIMAL(18,2) NULL,
  discount      DECIMAL(18,2) NULL,
  roundoff      DECIMAL(18,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  INVNO         VARCHAR(64)  NULL,
  due           DATETIME     NULL,
  user_id       VARCHAR(64)  NULL,
  is_paid       VARCHAR(20)  NULL,
  converted_sales_info_id VARCHAR(64) NULL,
  KEY ix_order_info_no (company_id, book_no, sg_id, bill_no)
);

CREATE TABLE order_data (
  sales_data_id VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  sales_info_id VARCHAR(64)  NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  taxper        DECIMAL(9,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  MRP           DECIMAL(18,2) NULL,
  ISIGST        VARCHAR(20)  NULL,
  batch         VARCHAR(100) NULL,
  landingprice  DECIMAL(18,2) NULL,
  rate1         DECIMAL(18,2) NULL,
  cess          DECIMAL(9,2) NULL,
  exp_date      DATETIME     NULL,
  free          DECIMAL(18,3) NULL,
  token         VARCHAR(50)  NULL,
  KEY ix_order_data_info (sales_info_id)
);

CREATE TABLE sales_return_info (
  sales_ret_info_id VARCHAR(64) NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  sales_info_id VARCHAR(64)  NULL,   -- original bill
  cust_dlr_id   VARCHAR(64)  NULL,
  name          VARCHAR(200) NULL,
  phone         VARCHAR(100) NULL,
  address       VARCHAR(1000) NULL,
  tin           VARCHAR(50)  NULL,
  cst           VARCHAR(50)  NULL,
  sg_id         VARCHAR(64)  NULL,
  book_no       VARCHAR(64)  NULL,
  sales_ret_no  INT          NULL,
  `date`        DATETIME     NULL,
  amt_tot       DECIMAL(18,2) NULL,
  discount      DECIMAL(18,2) NULL,
  roundoff      DECIMAL(18,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  user_id       VARCHAR(64)  NULL,
  KEY ix_sales_return_info_no (company_id, book_no, sales_ret_no)
);

CREATE TABLE sales_return_data (
  sales_ret_data_id VARCHAR(64) NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  sales_ret_info_id VARCHAR(64) NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  taxper        DECIMAL(9,2) NULL,
  amt_tot       DECIMAL(18,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  MRP           DECIMAL(18,2) NULL,
  ISIGST        VARCHAR(20)  NULL,
  batch         VARCHAR(100) NULL,
  `date`        DATETIME     NULL,
  cess          DECIMAL(9,2) NULL,
  KEY ix_sales_return_data_info (sales_ret_info_id),
  KEY ix_sales_return_data_item (company_id, item_id, batch)
);

-- ---------------------------------------------------------------- estimates (two series)
CREATE TABLE estimate_info (
  estimate_info_id VARCHAR(64) NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  cust_dlr_id   VARCHAR(64)  NULL,   -- @dealer_id
  name          VARCHAR(200) NULL,
  phone         VARCHAR(100) NULL,
  address       VARCHAR(1000) NULL,
  tin           VARCHAR(50)  NULL,
  cst           VARCHAR(50)  NULL,
  Estimate_type VARCHAR(50)  NULL,
  book_no       VARCHAR(64)  NULL,
  bill_no       INT          NULL,   -- estimate number (EstimateInfoData.Estimate_no)
  `date`        DATETIME     NULL,
  amt_tot       DECIMAL(18,2) NULL,
  discount      DECIMAL(18,2) NULL,
  roundoff      DECIMAL(18,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  sales_info_id VARCHAR(64)  NULL,   -- bill it was converted to
  KEY ix_estimate_info_no (company_id, book_no, bill_no)
);

CREATE TABLE estimate_data (
  estimate_data_id VARCHAR(64) NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  estimate_info_id VARCHAR(64) NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  taxper        DECIMAL(9,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  MRP           DECIMAL(18,2) NULL,
  KEY ix_estimate_data_info (estimate_info_id)
);

CREATE TABLE estimate_info2 LIKE estimate_info;
CREATE TABLE estimate_data2 LIKE estimate_data;

-- ---------------------------------------------------------------- purchase
CREATE TABLE purchase_info (
  pur_info_id   VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  dealer_id     VARCHAR(64)  NULL,
  name          VARCHAR(200) NULL,
  phone         VARCHAR(100) NULL,
  address       VARCHAR(1000) NULL,
  tin           VARCHAR(50)  NULL,
  cst           VARCHAR(50)  NULL,
  pg_id         VARCHAR(64)  NULL,   -- @purchaseGroup
  book_no       VARCHAR(64)  NULL,
  pur_no        INT          NULL,
  `date`        DATETIME     NULL,
  amt_tot       DECIMAL(18,2) NULL,
  discount      DECIMAL(18,2) NULL,
  roundoff      DECIMAL(18,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  invno         VARCHAR(100) NULL,   -- supplier's invoice number
  due           DATETIME     NULL,
  exp_amt       DECIMAL(18,2) NULL,
  KEY ix_purchase_info_no (company_id, book_no, pur_no),
  KEY ix_purchase_info_date (company_id, `date`)
);

CREATE TABLE purchase_data (
  pur_data_id   VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  pur_info_id   VARCHAR(64)  NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  taxper        DECIMAL(9,2) NULL,
  ISIGST        VARCHAR(20)  NULL,
  MRP           DECIMAL(18,2) NULL,
  rate1         DECIMAL(18,2) NULL,
  batch         VARCHAR(100) NULL,
  `date`        DATETIME     NULL,
  pk            FLOAT        NULL,   -- C# float (SqlDbType.Real)
  cess          DECIMAL(9,2) NULL,
  KEY ix_purchase_data_info (pur_info_id),
  KEY ix_purchase_data_item (company_id, item_id, batch)
);

-- batch details and customer-group price tiers of a purchase line (data_id = pur_data_id)
CREATE TABLE batch_data (
  data_id     VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id  VARCHAR(64)  NULL,
  info_id     VARCHAR(64)  NULL,
  item_id     VARCHAR(64)  NULL,
  batch       VARCHAR(100) NULL,
  exp_date    DATETIME     NULL,
  man_date    DATETIME     NULL,
  best_before DATETIME     NULL,
  m_p1 DECIMAL(18,2) NULL, m_p2 DECIMAL(18,2) NULL, m_p3 DECIMAL(18,2) NULL, m_p4 DECIMAL(18,2) NULL, m_p5 DECIMAL(18,2) NULL,
  m_r1 DECIMAL(18,2) NULL, m_r2 DECIMAL(18,2) NULL, m_r3 DECIMAL(18,2) NULL, m_r4 DECIMAL(18,2) NULL, m_r5 DECIMAL(18,2) NULL,
  m_rt1 DECIMAL(18,2) NULL, m_rt2 DECIMAL(18,2) NULL, m_rt3 DECIMAL(18,2) NULL, m_rt4 DECIMAL(18,2) NULL, m_rt5 DECIMAL(18,2) NULL,
  disc_0 DECIMAL(18,2) NULL, disc_1 DECIMAL(18,2) NULL, disc_2 DECIMAL(18,2) NULL, disc_3 DECIMAL(18,2) NULL, disc_4 DECIMAL(18,2) NULL, disc_5 DECIMAL(18,2) NULL,
  KEY ix_batch_data_item (company_id, item_id, batch)
);

CREATE TABLE purchase_return_info (
  pur_ret_info_id VARCHAR(64) NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  dealer_id     VARCHAR(64)  NULL,
  name          VARCHAR(200) NULL,
  phone         VARCHAR(100) NULL,
  address       VARCHAR(1000) NULL,
  tin           VARCHAR(50)  NULL,
  cst           VARCHAR(50)  NULL,
  pg_id         VARCHAR(64)  NULL,
  book_no       VARCHAR(64)  NULL,
  pur_ret_no    INT          NULL,
  `date`        DATETIME     NULL,
  amt_tot       DECIMAL(18,2) NULL,
  discount      DECIMAL(18,2) NULL,
  roundoff      DECIMAL(18,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  KEY ix_purchase_return_info_no (company_id, book_no, pur_ret_no)
);

CREATE TABLE purchase_return_data (
  pur_ret_data_id VARCHAR(64) NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  pur_ret_info_id VARCHAR(64) NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  taxper        DECIMAL(9,2) NULL,
  ISIGST        VARCHAR(20)  NULL,
  rate1         DECIMAL(18,2) NULL,
  batch         VARCHAR(100) NULL,
  `date`        DATETIME     NULL,
  pk            FLOAT        NULL,
  cess          DECIMAL(9,2) NULL,
  discAmt       DECIMAL(18,2) NULL,
  KEY ix_purchase_return_data_info (pur_ret_info_id),
  KEY ix_purchase_return_data_item (company_id, item_id, batch)
);

-- ---------------------------------------------------------------- manufacture, stock adjustment
CREATE TABLE manufacture_info (
  manufact_info_id VARCHAR(64) NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  `date`        DATETIME     NULL,
  manuf_No      INT          NULL,
  manuf_Book    VARCHAR(64)  NULL,
  manuf_Description VARCHAR(1000) NULL,
  manuf_salesTotal       DECIMAL(18,2) NULL,
  manuf_salesDiscount    DECIMAL(18,2) NULL,
  manuf_salesDiscPer     DECIMAL(9,2)  NULL,
  manuf_salesRound       DECIMAL(18,2) NULL,
  manuf_Remark  VARCHAR(1000) NULL,
  manuf_PurchaseTotal    DECIMAL(18,2) NULL,
  manuf_Purchasediscount DECIMAL(18,2) NULL,
  manuf_PurchaseRound    DECIMAL(18,2) NULL,
  manuf_exp_amt          DECIMAL(18,2) NULL,
  manuf_status  VARCHAR(20)  NULL,
  sg_id         VARCHAR(64)  NULL
);

-- produced items of a job (stock in)
CREATE TABLE manufacture_sales_data (
  sales_data_id VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  manufact_info_id VARCHAR(64) NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  taxper        DECIMAL(9,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  MRP           DECIMAL(18,2) NULL,
  batch         VARCHAR(100) NULL,
  landingprice  DECIMAL(18,2) NULL,
  rate1         DECIMAL(18,2) NULL,
  exp_date      DATETIME     NULL,
  free          DECIMAL(18,3) NULL,
  KEY ix_manufacture_sales_data (manufact_info_id)
);

-- consumed materials of a job (stock out)
CREATE TABLE manufacture_purchase_data (
  pur_data_id   VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  manufact_info_id VARCHAR(64) NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  rate1         DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  taxper        DECIMAL(9,2) NULL,
  batch         VARCHAR(100) NULL,
  mrp           DECIMAL(18,2) NULL,
  pk            VARCHAR(50)  NULL,   -- string in ManufacturingPurchaseData
  `date`        DATETIME     NULL,
  igst          DECIMAL(18,2) NULL,
  cgst          DECIMAL(18,2) NULL,
  sgst          DECIMAL(18,2) NULL,
  KEY ix_manufacture_purchase_data (manufact_info_id)
);

CREATE TABLE stock_adjustment_info (
  stock_info_id VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  `date`        DATETIME     NULL,
  stock_No      INT          NULL,
  stock_Book    VARCHAR(64)  NULL,
  stock_Description VARCHAR(1000) NULL,
  stock_salesTotal       DECIMAL(18,2) NULL,
  stock_salesDiscount    DECIMAL(18,2) NULL,
  stock_salesDiscPer     DECIMAL(9,2)  NULL,
  stock_salesRound       DECIMAL(18,2) NULL,
  stock_Remark  VARCHAR(1000) NULL,
  stock_PurchaseTotal    DECIMAL(18,2) NULL,
  stock_Purchasediscount DECIMAL(18,2) NULL,
  stock_PurchaseRound    DECIMAL(18,2) NULL,
  stock_exp_amt          DECIMAL(18,2) NULL,
  stock_status  VARCHAR(20)  NULL,
  sg_id         VARCHAR(64)  NULL
);

-- stock increase lines
CREATE TABLE stock_adjustment_sales_data (
  sales_data_id VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  stock_info_id VARCHAR(64)  NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  taxper        DECIMAL(9,2) NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  MRP           DECIMAL(18,2) NULL,
  batch         VARCHAR(100) NULL,
  landingprice  DECIMAL(18,2) NULL,
  rate1         DECIMAL(18,2) NULL,
  exp_date      DATETIME     NULL,
  free          DECIMAL(18,3) NULL,
  KEY ix_stock_adjustment_sales_data (stock_info_id)
);

-- stock decrease lines
CREATE TABLE stock_adjustment_purchase_data (
  pur_data_id   VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  stock_info_id VARCHAR(64)  NULL,
  item_id       VARCHAR(64)  NULL,
  qty           DECIMAL(18,3) NULL,
  rate          DECIMAL(18,2) NULL,
  tax_id        VARCHAR(64)  NULL,
  remark        VARCHAR(1000) NULL,
  status        VARCHAR(20)  NULL,
  slNos         TEXT         NULL,
  taxper        DECIMAL(9,2) NULL,
  mrp           DECIMAL(18,2) NULL,
  rate1         DECIMAL(18,2) NULL,
  batch         VARCHAR(100) NULL,
  pk            VARCHAR(50)  NULL,
  `date`        DATETIME     NULL,
  KEY ix_stock_adjustment_purchase_data (stock_info_id)
);

-- ---------------------------------------------------------------- service module
CREATE TABLE service_category (
  cat_id      VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id  VARCHAR(64)  NULL,
  cat_name    VARCHAR(200) NULL,
  cat_remark  VARCHAR(500) NULL,
  cat_status  VARCHAR(20)  NULL,
  cat_prefix  VARCHAR(20)  NULL,
  cat_startno INT          NULL
);

CREATE TABLE service_remark (
  remark_id   VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id  VARCHAR(64)  NULL,
  remark_name VARCHAR(200) NULL,
  remark_description1 VARCHAR(500) NULL,
  remark_description2 VARCHAR(500) NULL,
  remark_description3 VARCHAR(500) NULL,
  remark_status VARCHAR(20) NULL
);

CREATE TABLE service_status (
  status_id   VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id  VARCHAR(64)  NULL,
  status_name VARCHAR(200) NULL,
  status_description1 VARCHAR(500) NULL,
  status_description2 VARCHAR(500) NULL,
  status_description3 VARCHAR(500) NULL,
  status_status VARCHAR(20) NULL
);

CREATE TABLE service_type (
  service_type_id   VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id        VARCHAR(64)  NULL,
  service_type_name VARCHAR(200) NULL,
  service_type_description VARCHAR(500) NULL,
  service_type_taxid  VARCHAR(64) NULL,
  service_type_status VARCHAR(20) NULL,
  service_type_remark1 VARCHAR(500) NULL,
  service_type_remark2 VARCHAR(500) NULL,
  service_type_remark3 VARCHAR(500) NULL
);

CREATE TABLE service_master (
  service_id          VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id          VARCHAR(64)  NULL,
  service_type_id     VARCHAR(64)  NULL,
  service_name        VARCHAR(200) NULL,
  service_description1 VARCHAR(500) NULL,
  service_description2 VARCHAR(500) NULL,
  service_description3 VARCHAR(500) NULL,
  service_description4 VARCHAR(500) NULL,
  service_unit        VARCHAR(50)  NULL,
  service_cost        DECIMAL(18,2) NULL,
  service_status      VARCHAR(20)  NULL,
  service_remarks     VARCHAR(500) NULL,
  service_taxgroup_id VARCHAR(64)  NULL,
  service_rate1       DECIMAL(18,2) NULL,
  service_rate2       DECIMAL(18,2) NULL,
  service_rate3       DECIMAL(18,2) NULL,
  service_rate4       DECIMAL(18,2) NULL
);

-- service customers (ServiceCustomerData)
CREATE TABLE service_customer (
  cust_id       VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id    VARCHAR(64)  NULL,
  cust_type     VARCHAR(64)  NULL,
  cust_name     VARCHAR(200) NULL,
  cust_address  VARCHAR(1000) NULL,
  cust_phone1   VARCHAR(100) NULL,
  cust_phone2   VARCHAR(100) NULL,
  cust_gstno    VARCHAR(50)  NULL,
  cust_location VARCHAR(1000) NULL,
  cust_regno    VARCHAR(50)  NULL,
  cust_status   VARCHAR(20)  NULL,
  cust_remark1  VARCHAR(500) NULL,
  cust_remark2  VARCHAR(500) NULL,
  cust_remark3  VARCHAR(500) NULL,
  cust_remark4  VARCHAR(500) NULL
);

CREATE TABLE customer_type (
  type_id     VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id  VARCHAR(64)  NULL,
  type_name   VARCHAR(200) NULL,
  status      VARCHAR(20)  NULL
);

CREATE TABLE service_information (
  info_id            VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id         VARCHAR(64)  NULL,
  info_no            INT          NULL,
  info_date          DATETIME     NULL,
  info_due_date      DATETIME     NULL,
  info_remark        VARCHAR(1000) NULL,
  info_customerid    VARCHAR(64)  NULL,
  info_customername  VARCHAR(200) NULL,
  info_address       VARCHAR(1000) NULL,
  info_phone1        VARCHAR(100) NULL,
  info_location      VARCHAR(1000) NULL,
  info_gstno         VARCHAR(50)  NULL,
  info_regno         VARCHAR(50)  NULL,
  info_taxable_amt   DECIMAL(18,2) NULL,
  info_tax_amt       DECIMAL(18,2) NULL,
  info_discount_percentage DECIMAL(9,2) NULL,
  info_discount_amt  DECIMAL(18,2) NULL,
  info_service_status VARCHAR(64) NULL,
  info_received_by   DATETIME     NULL,
  status             VARCHAR(20)  NULL
);

CREATE TABLE service_information_data (
  sd_data_id               VARCHAR(64)  NOT NULL PRIMARY KEY,
  company_id               VARCHAR(64)  NULL,
  sd_info_id               VARCHAR(64)  NULL,
  sd_service_item_id       VARCHAR(64)  NULL,
  sd_complaint_description VARCHAR(1000) NULL,
  sd_product_description   VARCHAR(1000) NULL,
  sd_date_of_purchase      DATETIME     NULL,
  sd_service_status        VARCHAR(64)  NULL,
  sd_current_condition     VARCHAR(1000) NULL,
  sd_warranty_information  VARCHAR(1000) NULL,
  sd_previous_history      VARCHAR(1000) NULL,
  sd_sparecost_estimate    DECIMAL(18,2) NULL,
  sd_labourcost_estimate   DECIMAL(18,2) NULL,
  sd_taxpercentage         DECIMAL(9,2) NULL,
  sd_status                VARCHAR(20)  NULL,
  KEY ix_service_information_data (sd_info_id)
);

-- ---------------------------------------------------------------- views
-- Every stock movement of an item, one row a line of an active bill (opening stock is the item's
-- own opening_stock): purchases in, purchase returns out, sales out with their free quantity, sales
-- returns in, production made in and used out, stock adjustments in and out. kind names the bill
-- ('Purchase', 'Purchase Return', 'Sales', 'Sales Return', 'Production', 'Stock Adjustment'), no_ its
-- number, dt its date, ref_id the line's id, batch the line's batch ('' for none). The stock reports
-- (rip_stock_*, rip_Stock_*, sp_selectReorder) read it with their own company, item and date filters.
CREATE VIEW stock_movement AS
SELECT p.company_id, d.item_id, p.`date` AS dt, 'Purchase' AS kind, p.pur_no AS no_, IFNULL(d.qty, 0) AS qin, 0 AS qout, d.rate, d.pur_data_id AS ref_id, IFNULL(d.batch, '') AS batch
  FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
 WHERE IFNULL(p.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
UNION ALL
SELECT p.company_id, d.item_id, p.`date`, 'Purchase Return', p.pur_ret_no, 0, IFNULL(d.qty, 0), d.rate, d.pur_ret_data_id, IFNULL(d.batch, '')
  FROM purchase_return_data d JOIN purchase_return_info p ON p.pur_ret_info_id = d.pur_ret_info_id
 WHERE IFNULL(p.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
UNION ALL
SELECT s.company_id, d.item_id, s.`date`, 'Sales', s.bill_no, 0, IFNULL(d.qty, 0) + IFNULL(d.free, 0), d.rate, d.sales_data_id, IFNULL(d.batch, '')
  FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
 WHERE IFNULL(s.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
UNION ALL
SELECT s.company_id, d.item_id, s.`date`, 'Sales Return', s.sales_ret_no, IFNULL(d.qty, 0), 0, d.rate, d.sales_ret_data_id, IFNULL(d.batch, '')
  FROM sales_return_data d JOIN sales_return_info s ON s.sales_ret_info_id = d.sales_ret_info_id
 WHERE IFNULL(s.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
UNION ALL
SELECT m.company_id, d.item_id, m.`date`, 'Production', m.manuf_No, IFNULL(d.qty, 0), 0, d.rate, d.sales_data_id, IFNULL(d.batch, '')
  FROM manufacture_sales_data d JOIN manufacture_info m ON m.manufact_info_id = d.manufact_info_id
 WHERE IFNULL(m.manuf_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
UNION ALL
SELECT m.company_id, d.item_id, m.`date`, 'Production', m.manuf_No, 0, IFNULL(d.qty, 0), d.rate, d.pur_data_id, IFNULL(d.batch, '')
  FROM manufacture_purchase_data d JOIN manufacture_info m ON m.manufact_info_id = d.manufact_info_id
 WHERE IFNULL(m.manuf_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
UNION ALL
SELECT a.company_id, d.item_id, a.`date`, 'Stock Adjustment', a.stock_No, IFNULL(d.qty, 0), 0, d.rate, d.sales_data_id, IFNULL(d.batch, '')
  FROM stock_adjustment_sales_data d JOIN stock_adjustment_info a ON a.stock_info_id = d.stock_info_id
 WHERE IFNULL(a.stock_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
UNION ALL
SELECT a.company_id, d.item_id, a.`date`, 'Stock Adjustment', a.stock_No, 0, IFNULL(d.qty, 0), d.rate, d.pur_data_id, IFNULL(d.batch, '')
  FROM stock_adjustment_purchase_data d JOIN stock_adjustment_info a ON a.stock_info_id = d.stock_info_id
 WHERE IFNULL(a.stock_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active';

-- ---------------------------------------------------------------- purchase cess (function)
-- The cess of purchase bill @pur_info_id: its active lines' qty x rate x cess %, as New Purchase
-- adds it to the Grand Total (purchase_info.amt_tot holds subtotal + tax only). A purchase counts at
-- amt_tot - discount + roundoff + its cess in the dealer's balance (sp_select_CustomerDealer_by_custdlrid),
-- the pending payments (rip_due, rip_due_Count), a settlement (V2_Update_Ledge_Dlr), the account
-- postings (acc_postings) and Dealer Purchase Statement (rip_dealer_statement_).
CREATE FUNCTION purchase_cess(pur_info_id VARCHAR(64)) RETURNS DECIMAL(18,2) READS SQL DATA
  RETURN (SELECT IFNULL(ROUND(SUM(d.qty * d.rate * IFNULL(d.cess, 0) / 100), 2), 0) FROM purchase_data d
           WHERE d.pur_info_id = pur_info_id AND IFNULL(d.status, 'Active') = 'Active');

-- ---------------------------------------------------------------- account postings (view)
-- Every posting as one side of an account (the account and class statements, day book, trial
-- balance and account book read it): each active double-entry ledger row debits DR and credits CR
-- (a settlement's parts that reference a sales bill are left out: the bill's sales_payment row
-- holds them); an active sales bill debits the customer and credits Sales (acc_master 5); its
-- payments debit the cash / bank account (none named: the Cash / Bank group, acc_master 1 / 2)
-- and credit the customer; an active purchase bill (with its cess) debits
-- Purchase (acc_master 6) and credits the dealer, or Cash (acc_master 1) when it has none (a cash
-- purchase, paid with the bill). kind is the account's class.
CREATE VIEW acc_postings AS
SELECT p.company_id, p.`date`, p.acc, p.other, p.debit, p.credit, p.particulars, p.ref, p.inv_no,
       CASE WHEN EXISTS (SELECT 1 FROM user_accounts u WHERE u.user_ac_id = p.acc) THEN 'User'
            WHEN EXISTS (SELECT 1 FROM customer_dealer c WHERE c.cust_dlr_id = p.acc AND c.cust_type = 'Dealer') THEN 'Dealer'
            WHEN EXISTS (SELECT 1 FROM customer_dealer c WHERE c.cust_dlr_id = p.acc) OR p.acc IN ('0', '') THEN 'Customer'
            WHEN EXISTS (SELECT 1 FROM employee e WHERE e.emp_id = p.acc) THEN 'Employee'
            ELSE 'Master' END AS kind,
       COALESCE((SELECT u.acc_name FROM user_accounts u WHERE u.user_ac_id = p.acc LIMIT 1),
                (SELECT c.cust_name FROM customer_dealer c WHERE c.cust_dlr_id = p.acc LIMIT 1),
                (SELECT e.emp_name FROM employee e WHERE e.emp_id = p.acc LIMIT 1),
                (SELECT m.acc_name FROM acc_master m WHERE CAST(m.am_id AS CHAR) = p.acc LIMIT 1),
                IF(p.acc IN ('0', ''), 'Cash Customer', p.acc)) AS acc_name,
       COALESCE((SELECT u.acc_name FROM user_accounts u WHERE u.user_ac_id = p.other LIMIT 1),
                (SELECT c.cust_name FROM customer_dealer c WHERE c.cust_dlr_id = p.other LIMIT 1),
                (SELECT e.emp_name FROM employee e WHERE e.emp_id = p.other LIMIT 1),
                (SELECT m.acc_name FROM acc_master m WHERE CAST(m.am_id AS CHAR) = p.other LIMIT 1),
                IF(p.other IN ('0', ''), 'Cash Customer', p.other)) AS other_name
FROM (SELECT l.company_id, l.`date`, l.DR AS acc, l.CR AS other, l.amount AS debit, CAST(0 AS DECIMAL(18,2)) AS credit,
             l.particulars, l.ref, (SELECT b.pur_no FROM purchase_info b WHERE b.pur_info_id = l.ref LIMIT 1) AS inv_no
        FROM ledger l
       WHERE l.status = 'Active' AND l.DR IS NOT NULL AND NOT EXISTS (SELECT 1 FROM sales_info b WHERE b.sales_info_id = l.ref)
      UNION ALL
      SELECT l.company_id, l.`date`, l.CR, l.DR, 0, l.amount, l.particulars, l.ref,
             (SELECT b.pur_no FROM purchase_info b WHERE b.pur_info_id = l.ref LIMIT 1)
        FROM ledger l
       WHERE l.status = 'Active' AND l.CR IS NOT NULL AND NOT EXISTS (SELECT 1 FROM sales_info b WHERE b.sales_info_id = l.ref)
      UNION ALL
      SELECT s.company_id, s.`date`, s.cust_dlr_id, '5', IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0), 0,
             'Sales', s.sales_info_id, s.bill_no
        FROM sales_info s WHERE s.status = 'Active'
      UNION ALL
      SELECT s.company_id, s.`date`, '5', s.cust_dlr_id, 0, IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0),
             'Sales', s.sales_info_id, s.bill_no
        FROM sales_info s WHERE s.status = 'Active'
      UNION ALL
      SELECT s.company_id, y.`Date`, IFNULL(y.Account_id, '1'), s.cust_dlr_id, y.paid_amount, 0, 'Receipt', s.sales_info_id, s.bill_no
        FROM sales_payment y JOIN sales_info s ON s.sales_info_id = y.sales_info_id
       WHERE s.status = 'Active' AND y.is_order = 0 AND IFNULL(y.paid_amount, 0) <> 0
      UNION ALL
      SELECT s.company_id, y.`Date`, s.cust_dlr_id, IFNULL(y.Account_id, '1'), 0, y.paid_amount, 'Receipt', s.sales_info_id, s.bill_no
        FROM sales_payment y JOIN sales_info s ON s.sales_info_id = y.sales_info_id
       WHERE s.status = 'Active' AND y.is_order = 0 AND IFNULL(y.paid_amount, 0) <> 0
      UNION ALL
      SELECT s.company_id, y.`Date`, IFNULL(y.Account_id2, '2'), s.cust_dlr_id, y.paid_amount2, 0, 'Receipt', s.sales_info_id, s.bill_no
        FROM sales_payment y JOIN sales_info s ON s.sales_info_id = y.sales_info_id
       WHERE s.status = 'Active' AND y.is_order = 0 AND IFNULL(y.paid_amount2, 0) <> 0
      UNION ALL
      SELECT s.company_id, y.`Date`, s.cust_dlr_id, IFNULL(y.Account_id2, '2'), 0, y.paid_amount2, 'Receipt', s.sales_info_id, s.bill_no
        FROM sales_payment y JOIN sales_info s ON s.sales_info_id = y.sales_info_id
       WHERE s.status = 'Active' AND y.is_order = 0 AND IFNULL(y.paid_amount2, 0) <> 0
      UNION ALL
      SELECT b.company_id, b.`date`, '6', IFNULL(NULLIF(b.dealer_id, ''), '1'), IFNULL(b.amt_tot, 0) - IFNULL(b.discount, 0) + IFNULL(b.roundoff, 0) + purchase_cess(b.pur_info_id), 0,
             'Purchase', b.pur_info_id, b.pur_no
        FROM purchase_info b WHERE b.status = 'Active'
      UNION ALL
      SELECT b.company_id, b.`date`, IFNULL(NULLIF(b.dealer_id, ''), '1'), '6', 0, IFNULL(b.amt_tot, 0) - IFNULL(b.discount, 0) + IFNULL(b.roundoff, 0) + purchase_cess(b.pur_info_id),
             'Purchase', b.pur_info_id, b.pur_no
        FROM purchase_info b WHERE b.status = 'Active') p;
