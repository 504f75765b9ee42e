-- 数据库: 结构与初始数据
CREATE TABLE Role (ID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE Users (ID INTEGER PRIMARY KEY, Name TEXT NOT NULL UNIQUE, Password TEXT NOT NULL DEFAULT '', RoleID INTEGER NOT NULL);
-- 权限代码: 四位数字, 药品类权限带前缀 X(西药) 或 Z(中药)
CREATE TABLE Permission (Code TEXT PRIMARY KEY, Name TEXT NOT NULL, IsRoot INTEGER NOT NULL);
CREATE TABLE RolePermission (RoleID INTEGER NOT NULL, Code TEXT NOT NULL, PRIMARY KEY (RoleID, Code));
CREATE TABLE Parameter (Name TEXT PRIMARY KEY, Value TEXT NOT NULL);
-- 西药
CREATE TABLE Medicine (ID INTEGER PRIMARY KEY, Type TEXT, Name TEXT NOT NULL, Unit TEXT, ProductionFactory TEXT,
    LicenseTitle TEXT, DrugForm TEXT, Standards TEXT, SupplyFactory TEXT, BarCode TEXT, Price REAL,
    MinStorage REAL, IsStop INTEGER NOT NULL DEFAULT 0);
CREATE TABLE MedicineBatch (ID INTEGER PRIMARY KEY, MedicineID INTEGER NOT NULL, BatchNumber TEXT, ProductionDate TEXT,
    EffectiveDate TEXT, InStorageDate TEXT, Count REAL NOT NULL DEFAULT 0);
CREATE TABLE InStorage (ID TEXT PRIMARY KEY, InStorageType TEXT, SupplyFactory TEXT, VoucherNo TEXT, VoucherDate TEXT,
    InWorker TEXT, IsBooked INTEGER NOT NULL DEFAULT 0);
CREATE TABLE Sell (ID INTEGER PRIMARY KEY, MedicineID INTEGER NOT NULL, RetailDate TEXT NOT NULL);
-- 中药
CREATE TABLE MedicineChs (ID INTEGER PRIMARY KEY, Type TEXT, Name TEXT NOT NULL, Unit TEXT, ProductionArea TEXT,
    Standards TEXT, SupplyFactory TEXT, Price REAL, MinStorage REAL, IsStop INTEGER NOT NULL DEFAULT 0);
CREATE TABLE MedicineChsBatch (ID INTEGER PRIMARY KEY, MedicineID INTEGER NOT NULL, InStorageDate TEXT,
    Count REAL NOT NULL DEFAULT 0);
CREATE TABLE InStorageChs (ID TEXT PRIMARY KEY, InStorageType TEXT, SupplyFactory TEXT, VoucherNo TEXT, VoucherDate TEXT,
    InWorker TEXT, IsBooked INTEGER NOT NULL DEFAULT 0);

INSERT INTO Role (ID, Name) VALUES (0, '系统管理员');
INSERT INTO Users (ID, Name, Password, RoleID) VALUES (0, 'admin', 'admin', 0);

INSERT INTO Permission (Code, Name, IsRoot) VALUES
    ('5100', '基础资料', 1),
    ('5200', '会员', 1), ('5201', '会员登记', 0), ('5202', '会员充值', 0), ('5203', '会员挂失', 0),
    ('5204', '会员激活', 0), ('5205', '会员销卡', 0), ('5206', '会员退款', 0),
    ('X5300', '西药采购', 1), ('Z5300', '中药采购', 1),
    ('X5400', '西药入库', 1), ('Z5400', '中药入库', 1), ('X5401', '西药创建数据库', 0), ('Z5401', '中药创建数据库', 0),
    ('X5500', '西药药品管理', 1), ('Z5500', '中药药品管理', 1),
    ('X5600', '西药报表', 1), ('Z5600', '中药报表', 1),
    ('X5601', '西药统计报表', 0), ('X5602', '西药药品报表', 0), ('X5603', '西药GSP报表', 0),
    ('Z5601', '中药统计报表', 0), ('Z5602', '中药药品报表', 0), ('Z5603', '中药GSP报表', 0),
    ('5700', '系统管理', 1), ('5701', '整理数据', 0), ('5702', '初始化数据', 0), ('5703', '数据库优化', 0),
    ('5704', '数据备份', 0), ('5705', '数据还原', 0),
    ('X5800', '西药零售', 1), ('Z5800', '中药零售', 1),
    ('X5900', '西药出库', 1), ('Z5900', '中药出库', 1),
    ('X6000', '西药盘点', 1), ('Z6000', '中药盘点', 1),
    ('X6100', '西药养护', 1), ('Z6100', '中药养护', 1);

INSERT INTO Parameter (Name, Value) VALUES
    ('Medicine', '1'), ('MedicineChinese', '1'), ('EffectiveDay', '30'), ('UnSelledDay', '90'),
    ('IsSysDB', '1'), ('AutoBackUp', '0'), ('BackUpPath', '');
