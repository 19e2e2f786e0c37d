-- THR, the root catalog of 005 (books, users, menu, settings), for MariaDB in the place of SQL Server
-- (see stubs/SqlServer). Single-letter names are the ones 005's code reads; other names are
-- written out. Rows marked "test row" are made up for trying the program; every other value is
-- one that 005's code or its comments give. Loaded by mariadb.sh.
DROP DATABASE IF EXISTS THR;
CREATE DATABASE THR;
USE THR;

-- Books (fiscal years): a = FiscalID, b = book name = name of the book's database (upper case),
-- c = company, e = configuration flags (index 13 '0' hides the status-bar labels, index 63 ' '
-- = reorder report not set yet), LastLogin 'yyyy-MM-dd', UserBackPath (NULL = backup not set up),
-- DefaultShortCut 'x_c1_..._c12' (F1-F12, '0' = none), the auto-backup settings, hidden flag,
-- background picture and logo.
CREATE TABLE f (
  a INT NOT NULL PRIMARY KEY,
  b NVARCHAR(50) NOT NULL UNIQUE,
  c NVARCHAR(200) NULL,
  e NVARCHAR(200) NULL,
  LastLogin NVARCHAR(10) NULL,
  UserBackPath NVARCHAR(260) NULL,
  DefaultShortCut NVARCHAR(200) NULL,
  MinuteBackup INT NOT NULL DEFAULT 0,
  AutoBackup BOOLEAN NOT NULL DEFAULT FALSE,
  IsHidden BOOLEAN NOT NULL DEFAULT FALSE,
  BackgroundImage NVARCHAR(260) NULL,
  Logo LONGBLOB NULL
);

-- Users: a = UID, b = user name, Password = lower-case hex MD5 of the UTF-8 password (UMan.GetMd5Hash),
-- e = disabled, f = key of the Nowruz background date, g = unrestricted (administrator).
CREATE TABLE u (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  b NVARCHAR(50) NOT NULL UNIQUE,
  Password NVARCHAR(32) NOT NULL,
  e BOOLEAN NOT NULL DEFAULT FALSE,
  f NVARCHAR(50) NULL,
  g BOOLEAN NOT NULL DEFAULT FALSE,
  HasCommitedRecords BOOLEAN NOT NULL DEFAULT FALSE,
  FirstName NVARCHAR(50) NULL,
  LastName NVARCHAR(50) NULL,
  Signature LONGBLOB NULL,
  NoruzBackGroundDate NVARCHAR(10) NULL,
  LastLogin DATETIME NULL
);

-- User-book access: b = user (u.a), c = book (f.a), DefaultShortCut as in f.
CREATE TABLE ufa (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  b INT NOT NULL,
  c INT NOT NULL,
  DefaultShortCut NVARCHAR(200) NULL
);

-- Menu: a = id, b = parent a (NULL = top level), c = code, a number (root 1..9, then 3, 5, 7 digits; the menu filters it as one),
-- d = publisher key (D-, V-, VC-, R-), e = order, g_fa/g_en/g_ar = captions, h = shown under
-- access rules, i = package code ('1' accounting .. '6' foreign orders), j = icon under Image,
-- k/l/m/n = shown in the IR / IONE / A / AS editions.
CREATE TABLE mn (
  a INT NOT NULL PRIMARY KEY,
  b INT NULL,
  c INT NOT NULL,
  d NVARCHAR(20) NULL,
  e INT NOT NULL DEFAULT 0,
  g_fa NVARCHAR(100) NULL,
  g_en NVARCHAR(100) NULL,
  g_ar NVARCHAR(100) NULL,
  h BOOLEAN NOT NULL DEFAULT TRUE,
  i NVARCHAR(2) NOT NULL,
  j NVARCHAR(260) NULL,
  k BOOLEAN NOT NULL DEFAULT TRUE,
  l BOOLEAN NOT NULL DEFAULT TRUE,
  m BOOLEAN NOT NULL DEFAULT TRUE,
  n BOOLEAN NOT NULL DEFAULT TRUE
);

-- Menu access of a user that is not unrestricted: mn_a = mn.a, per user (u_a) and book (f_a).
CREATE TABLE umn (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  u_a INT NOT NULL,
  f_a INT NOT NULL,
  mn_a INT NOT NULL
);

-- Caller-ID device settings (first row read).
CREATE TABLE SetPortConfig (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  IpAddresses NVARCHAR(500) NULL,
  ServerIp NVARCHAR(50) NULL,
  IsActive BOOLEAN NOT NULL DEFAULT FALSE,
  PortName NVARCHAR(50) NULL,
  BaudRate NVARCHAR(10) NULL,
  Parity NVARCHAR(20) NULL,
  StopBit NVARCHAR(20) NULL,
  AlertShowDelay NVARCHAR(10) NULL,
  DeviceType NVARCHAR(50) NULL
);

-- Public variables: a = name, b = value.
CREATE TABLE PublicVariables (
  a NVARCHAR(100) NOT NULL PRIMARY KEY,
  b NVARCHAR(500) NULL
);

-- Labels read by UIManLabels.GetMan1Data(id).S.
CREATE TABLE Man1 (
  id NVARCHAR(10) NOT NULL PRIMARY KEY,
  S NVARCHAR(500) NULL
);

-- Update versions (UpdateVerMan.GetLastVer): b = version, c/d/e = sub-versions, message.
CREATE TABLE upver (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  b NVARCHAR(20) NOT NULL,
  c NVARCHAR(20) NULL,
  d NVARCHAR(20) NULL,
  e NVARCHAR(20) NULL,
  message NVARCHAR(1000) NULL
);

-- Package (subscription) information, last row read: PonyDate = Jalali yyyymmdd.
CREATE TABLE PackInfo (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Disabled INT NOT NULL DEFAULT 0,
  PonyDate INT NOT NULL DEFAULT 0,
  DisabledOldDongle BOOLEAN NOT NULL DEFAULT FALSE
);

-- Users logged in now (OnlinManager).
CREATE TABLE OnlineUsers (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  u_a INT NOT NULL,
  f_a INT NULL,
  PackageCode INT NULL,
  HostName NVARCHAR(100) NULL,
  LoginTime DATETIME NOT NULL DEFAULT NOW()
);

-- Logins made (OnlinManager.InsertOnlineLoginInfo); the login counter counts them. JalaliDate = yyyymmdd.
CREATE TABLE LoginInfo (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  u_a INT NOT NULL,
  f_a INT NULL,
  PackageCode INT NULL,
  HostName NVARCHAR(100) NULL,
  JalaliDate INT NOT NULL,
  LoginTime DATETIME NOT NULL DEFAULT NOW()
);

-- News from the vendor's site shown once after login (OnlinManager.GetMessageToShowUser).
CREATE TABLE OnlineMessages (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bodyText NVARCHAR(2000) NULL,
  Link NVARCHAR(500) NULL,
  Disabled BOOLEAN NOT NULL DEFAULT FALSE
);

-- Version of the scripts run on this catalog (GetDBScriptTR85).
CREATE TABLE ScriptVersion (
  b INT NOT NULL
);

-- Seed --------------------------------------------------------------------------------------

-- test row: one company with one book; its database is TESTBOOK (TESTBOOK.sql).
INSERT INTO f (a, b, c, e) VALUES (1, 'TESTBOOK', N'شرکت آزمایشی', CONCAT(REPEAT('1', 63), ' '));

-- test rows: an administrator and a plain user (passwords "admin" and "test").
-- 'test' is the user name of the default start configuration (LoginForm.PrepareLogin).
INSERT INTO u (a, b, Password, g, HasCommitedRecords, FirstName, LastName) VALUES
  (1, 'admin', MD5('admin'), TRUE, TRUE, N'مدیر', N'آزمایشی'),
  (2, 'test', MD5('test'), FALSE, FALSE, N'کاربر', N'آزمایشی');
INSERT INTO ufa (b, c) VALUES (2, 1);

-- Menu, per package. Codes, publisher keys, order slots (603/3, 606/7, 607/8: Ctrl+S/K/D) and the
-- captions "Accounts and definitions", "Graphs and ratios" and the exit captions are the code's;
-- the other captions are test rows ("(test)").
INSERT INTO mn (a, b, c, d, e, g_fa, g_en, g_ar, i) VALUES
  -- 1 accounting
  (100, NULL, '1', NULL, 1, N'حساب‌ها و تعاریف', 'Accounts and definitions', N'الحسابات والتعاریف', '1'),
  (101, 100, '101', 'D-BH', 1, N'منوی ۱۰۱ (test)', 'Item 101 (test)', N'۱۰۱ (test)', '1'),
  (102, 100, '102', NULL, 2, N'منوی ۱۰۲ (test)', 'Item 102 (test)', N'۱۰۲ (test)', '1'),
  (103, 102, '10211', NULL, 1, N'منوی ۱۰۲۱۱ (test)', 'Item 10211 (test)', N'۱۰۲۱۱ (test)', '1'),
  (104, 102, '10212', NULL, 2, N'منوی ۱۰۲۱۲ (test)', 'Item 10212 (test)', N'۱۰۲۱۲ (test)', '1'),
  (105, 104, '1021201', NULL, 1, N'منوی ۱۰۲۱۲۰۱ (test)', 'Item 1021201 (test)', N'۱۰۲۱۲۰۱ (test)', '1'),
  (106, 100, '103', NULL, 3, N'منوی ۱۰۳ (test)', 'Item 103 (test)', N'۱۰۳ (test)', '1'),
  (107, 106, '10301', 'V-10301', 1, N'منوی ۱۰۳۰۱ (test)', 'Item 10301 (test)', N'۱۰۳۰۱ (test)', '1'),
  (108, 106, '10308', 'VC-10308', 2, N'منوی ۱۰۳۰۸ (test)', 'Item 10308 (test)', N'۱۰۳۰۸ (test)', '1'),
  (109, 106, '10309', NULL, 3, N'منوی ۱۰۳۰۹ (test)', 'Item 10309 (test)', N'۱۰۳۰۹ (test)', '1'),
  (120, NULL, '2', NULL, 2, N'منوی ۲ (test)', 'Menu 2 (test)', N'۲ (test)', '1'),
  (121, 120, '209', NULL, 1, N'منوی ۲۰۹ (test)', 'Item 209 (test)', N'۲۰۹ (test)', '1'),
  (130, NULL, '3', NULL, 3, N'منوی ۳ (test)', 'Menu 3 (test)', N'۳ (test)', '1'),
  (131, 130, '302', NULL, 1, N'منوی ۳۰۲ (test)', 'Item 302 (test)', N'۳۰۲ (test)', '1'),
  (132, 130, '303', 'R-303', 2, N'منوی ۳۰۳ (test)', 'Item 303 (test)', N'۳۰۳ (test)', '1'),
  (133, 130, '308', NULL, 3, N'منوی ۳۰۸ (test)', 'Item 308 (test)', N'۳۰۸ (test)', '1'),
  (134, 133, '30801', NULL, 1, N'منوی ۳۰۸۰۱ (test)', 'Item 30801 (test)', N'۳۰۸۰۱ (test)', '1'),
  (135, 133, '30804', NULL, 2, N'منوی ۳۰۸۰۴ (test)', 'Item 30804 (test)', N'۳۰۸۰۴ (test)', '1'),
  (136, 130, '309', NULL, 4, N'منوی ۳۰۹ (test)', 'Item 309 (test)', N'۳۰۹ (test)', '1'),
  (137, 130, '310', NULL, 5, N'منوی ۳۱۰ (test)', 'Item 310 (test)', N'۳۱۰ (test)', '1'),
  (138, 130, '312', NULL, 6, N'منوی ۳۱۲ (test)', 'Item 312 (test)', N'۳۱۲ (test)', '1'),
  (140, NULL, '4', NULL, 4, N'منوی ۴ (test)', 'Menu 4 (test)', N'۴ (test)', '1'),
  (141, 140, '401', NULL, 1, N'منوی ۴۰۱ (test)', 'Item 401 (test)', N'۴۰۱ (test)', '1'),
  (142, 140, '403', NULL, 2, N'منوی ۴۰۳ (test)', 'Item 403 (test)', N'۴۰۳ (test)', '1'),
  (143, 140, '405', NULL, 3, N'منوی ۴۰۵ (test)', 'Item 405 (test)', N'۴۰۵ (test)', '1'),
  (150, NULL, '5', NULL, 5, N'نمودارها و نسبت‌ها', 'Graphs and ratios', N'الرسوم البیانیة والنسب', '1'),
  (151, 150, '501', NULL, 1, N'منوی ۵۰۱ (test)', 'Item 501 (test)', N'۵۰۱ (test)', '1'),
  (152, 150, '503', NULL, 2, N'منوی ۵۰۳ (test)', 'Item 503 (test)', N'۵۰۳ (test)', '1'),
  (153, 150, '504', NULL, 3, N'منوی ۵۰۴ (test)', 'Item 504 (test)', N'۵۰۴ (test)', '1'),
  (160, NULL, '6', NULL, 6, N'منوی ۶ (test)', 'Menu 6 (test)', N'۶ (test)', '1'),
  (161, 160, '603', NULL, 3, N'منوی ۶۰۳ (test)', 'Item 603 (test)', N'۶۰۳ (test)', '1'),
  (162, 160, '605', NULL, 5, N'منوی ۶۰۵ (test)', 'Item 605 (test)', N'۶۰۵ (test)', '1'),
  (163, 160, '606', NULL, 7, N'منوی ۶۰۶ (test)', 'Item 606 (test)', N'۶۰۶ (test)', '1'),
  (164, 160, '607', NULL, 8, N'منوی ۶۰۷ (test)', 'Item 607 (test)', N'۶۰۷ (test)', '1'),
  (165, 160, '610', NULL, 10, N'منوی ۶۱۰ (test)', 'Item 610 (test)', N'۶۱۰ (test)', '1'),
  (166, 160, '611', NULL, 11, N'منوی ۶۱۱ (test)', 'Item 611 (test)', N'۶۱۱ (test)', '1'),
  (167, 160, '614', NULL, 14, N'منوی ۶۱۴ (test)', 'Item 614 (test)', N'۶۱۴ (test)', '1'),
  (170, NULL, '7', NULL, 7, N'خروج', 'Exit', N'اَلْخُرُوج', '1'),
  (171, 170, '701', NULL, 1, N'خروج (test)', 'Exit (test)', N'اَلْخُرُوج (test)', '1'),
  -- 2 depreciation
  (200, NULL, '1', NULL, 1, N'منوی ۱ (test)', 'Menu 1 (test)', N'۱ (test)', '2'),
  (201, 200, '101', NULL, 1, N'منوی ۱۰۱ (test)', 'Item 101 (test)', N'۱۰۱ (test)', '2'),
  (210, NULL, '2', NULL, 2, N'خروج', 'Exit', N'اَلْخُرُوج', '2'),
  (211, 210, '201', NULL, 1, N'خروج (test)', 'Exit (test)', N'اَلْخُرُوج (test)', '2'),
  -- 3 payroll
  (300, NULL, '1', NULL, 1, N'منوی ۱ (test)', 'Menu 1 (test)', N'۱ (test)', '3'),
  (301, 300, '101', NULL, 1, N'منوی ۱۰۱ (test)', 'Item 101 (test)', N'۱۰۱ (test)', '3'),
  (302, 300, '105', NULL, 2, N'منوی ۱۰۵ (test)', 'Item 105 (test)', N'۱۰۵ (test)', '3'),
  (310, NULL, '2', NULL, 2, N'خروج', 'Exit', N'اَلْخُرُوج', '3'),
  (311, 310, '207', NULL, 1, N'خروج (test)', 'Exit (test)', N'اَلْخُرُوج (test)', '3'),
  -- 4 inventory
  (400, NULL, '2', NULL, 1, N'منوی ۲ (test)', 'Menu 2 (test)', N'۲ (test)', '4'),
  (401, 400, '202', NULL, 1, N'منوی ۲۰۲ (test)', 'Item 202 (test)', N'۲۰۲ (test)', '4'),
  (402, 400, '203', NULL, 2, N'منوی ۲۰۳ (test)', 'Item 203 (test)', N'۲۰۳ (test)', '4'),
  (410, NULL, '4', NULL, 2, N'منوی ۴ (test)', 'Menu 4 (test)', N'۴ (test)', '4'),
  (411, 410, '401', 'D-CSE', 1, N'منوی ۴۰۱ (test)', 'Item 401 (test)', N'۴۰۱ (test)', '4'),
  (412, 410, '403', NULL, 2, N'منوی ۴۰۳ (test)', 'Item 403 (test)', N'۴۰۳ (test)', '4'),
  (420, NULL, '5', NULL, 3, N'منوی ۵ (test)', 'Menu 5 (test)', N'۵ (test)', '4'),
  (421, 420, '502', NULL, 1, N'منوی ۵۰۲ (test)', 'Item 502 (test)', N'۵۰۲ (test)', '4'),
  (430, NULL, '6', NULL, 4, N'خروج', 'Exit', N'اَلْخُرُوج', '4'),
  (431, 430, '601', NULL, 1, N'خروج (test)', 'Exit (test)', N'اَلْخُرُوج (test)', '4'),
  -- 5 CRM
  (500, NULL, '1', NULL, 1, N'منوی ۱ (test)', 'Menu 1 (test)', N'۱ (test)', '5'),
  (501, 500, '101', NULL, 1, N'منوی ۱۰۱ (test)', 'Item 101 (test)', N'۱۰۱ (test)', '5'),
  (510, NULL, '2', NULL, 2, N'خروج', 'Exit', N'اَلْخُرُوج', '5'),
  (511, 510, '201', NULL, 1, N'خروج (test)', 'Exit (test)', N'اَلْخُرُوج (test)', '5'),
  -- 6 foreign orders
  (600, NULL, '1', NULL, 1, N'منوی ۱ (test)', 'Menu 1 (test)', N'۱ (test)', '6'),
  (601, 600, '101', NULL, 1, N'منوی ۱۰۱ (test)', 'Item 101 (test)', N'۱۰۱ (test)', '6'),
  (610, NULL, '2', NULL, 2, N'خروج', 'Exit', N'اَلْخُرُوج', '6'),
  (611, 610, '201', NULL, 1, N'خروج (test)', 'Exit (test)', N'اَلْخُرُوج (test)', '6');

-- test rows: the plain user may open the accounting root 1 and its item 101 in TESTBOOK.
INSERT INTO umn (u_a, f_a, mn_a) VALUES (2, 1, 100), (2, 1, 101);

-- test row: caller ID on this machine only (the "Manshor Simin" device of stubs/DllTechnoCaller);
-- mariadb.sh writes this machine's address into ServerIp.
INSERT INTO SetPortConfig (IpAddresses, ServerIp, IsActive, PortName, BaudRate, Parity, StopBit, AlertShowDelay, DeviceType)
  VALUES ('127.0.0.1', NULL, TRUE, 'COM1', '9600', 'None', 'One', '10', 'Manshor Simin');

-- test row: backup folder of the database server.
INSERT INTO PublicVariables (a, b) VALUES ('SQL_DB_SERVER_BACKUP_DIR', '/tmp/netdranelia-backup');

-- test row: script version of this catalog.
INSERT INTO ScriptVersion (b) VALUES (1);

-- test rows: TrialMaker identifiers of the HR, inventory, CRM and foreign-orders activations.
INSERT INTO Man1 (id, S) VALUES ('114', '114'), ('115', '115'), ('116', '116'), ('117', '117');
