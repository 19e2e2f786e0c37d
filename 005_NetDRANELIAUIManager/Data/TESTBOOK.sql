-- TESTBOOK, the database of the one book in THR.f (test row), for MariaDB in the place of SQL
-- Server (see stubs/SqlServer). Names are the ones 005's code reads. Loaded by mariadb.sh.
DROP DATABASE IF EXISTS TESTBOOK;
CREATE DATABASE TESTBOOK;
USE TESTBOOK;

-- Posting queue: rows waiting to be posted (MainForm counts them for its progress bar).
CREATE TABLE VGLOG (
  a BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY
);

-- Caller-ID log. Date = Jalali yyyymmdd, TimeOfCall = time of the call, DurationTime = seconds.
CREATE TABLE LogCallerId (
  LogID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  rp1ID NVARCHAR(50) NULL,
  rp2ID NVARCHAR(50) NULL,
  CallerNumber NVARCHAR(50) NULL,
  Date NVARCHAR(10) NULL,
  Time NVARCHAR(10) NULL,
  status INT NOT NULL DEFAULT 0,
  TimeOfCall NVARCHAR(20) NULL,
  LineId NVARCHAR(10) NULL,
  DurationTime NVARCHAR(10) NULL,
  Comment NVARCHAR(1000) NULL,
  CallerName NVARCHAR(200) NULL,
  UserName NVARCHAR(200) NULL,
  ReplyComment NVARCHAR(1000) NULL,
  TraceRequired BIGINT NOT NULL DEFAULT 0,
  TraceName NVARCHAR(200) NULL,
  TraceDescription NVARCHAR(1000) NULL,
  ResolvedDate NVARCHAR(10) NULL
);

-- Inserts one call and returns its LogID in id. Callers leave out the trailing parameters from
-- Comment on; the SQL Server stand-in passes NULL for them, which stands for the default here.
DELIMITER //
CREATE PROCEDURE InsertLogCaller(
  IN rp1ID NVARCHAR(50), IN rp2ID NVARCHAR(50), IN CallerNum NVARCHAR(50), IN Date NVARCHAR(10),
  IN Time NVARCHAR(10), IN status INT, IN TimeofCall NVARCHAR(20), IN LineID NVARCHAR(10),
  OUT id BIGINT, IN Comment NVARCHAR(1000), IN CallerName NVARCHAR(200), IN UserName NVARCHAR(200),
  IN ReplyComment NVARCHAR(1000), IN TraceRequired BIGINT, IN TraceName NVARCHAR(200),
  IN TraceDescription NVARCHAR(1000), IN ResolvedDate NVARCHAR(10))
BEGIN
  INSERT INTO LogCallerId (rp1ID, rp2ID, CallerNumber, Date, Time, status, TimeOfCall, LineId, Comment,
    CallerName, UserName, ReplyComment, TraceRequired, TraceName, TraceDescription, ResolvedDate)
  VALUES (rp1ID, rp2ID, CallerNum, Date, Time, status, TimeofCall, LineID, IFNULL(Comment, ''),
    IFNULL(CallerName, ''), IFNULL(UserName, ''), IFNULL(ReplyComment, ''), IFNULL(TraceRequired, 0),
    IFNULL(TraceName, ''), IFNULL(TraceDescription, ''), IFNULL(ResolvedDate, ''));
  SET id = LAST_INSERT_ID();
END //
DELIMITER ;

-- Contacts for the caller-ID popup (AccountMan.GetPersonDataTable_IDCaller): rp1id/rp2id = the
-- person's ids, sendDatess = Jalali date.
CREATE TABLE rp (
  rp1id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  rp2id BIGINT NULL,
  Name NVARCHAR(100) NULL,
  LName NVARCHAR(100) NULL,
  TelCode NVARCHAR(10) NULL,
  Phone1 NVARCHAR(20) NULL,
  Phone2 NVARCHAR(20) NULL,
  Phone3 NVARCHAR(20) NULL,
  Fax NVARCHAR(20) NULL,
  TelAddress2 NVARCHAR(20) NULL,
  MobileNumber NVARCHAR(20) NULL,
  sendDatess INT NULL,
  BirthDate NVARCHAR(8) NULL,
  BirthDateLog NVARCHAR(10) NULL
);

-- Daily notes (CommentManager.Get_CommentList(date, uid)): Date = Jalali yyyymmdd, u_a = user.
CREATE TABLE CommentList (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Date INT NOT NULL,
  u_a INT NOT NULL,
  Comment NVARCHAR(1000) NULL,
  IsNotify BOOLEAN NOT NULL DEFAULT FALSE
);

-- Vouchers (RecordMan): b = Jalali date yyyymmdd, c = voucher type, Deleted = deleted voucher.
CREATE TABLE v (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  b INT NOT NULL,
  c INT NOT NULL DEFAULT 4,
  Deleted BOOLEAN NOT NULL DEFAULT FALSE
);

-- Inventory vouchers (RecordMan.GetFirstRecordEnv): Env_b = Jalali date yyyymmdd.
CREATE TABLE ev (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Env_b INT NOT NULL
);

-- Document separation codes (RecordMan.GetSeperation): a = code, b = title.
CREATE TABLE sep (
  a INT NOT NULL PRIMARY KEY,
  b NVARCHAR(100) NOT NULL
);

-- Book settings (Options): a = name, b = value ('1' = on).
CREATE TABLE Options (
  a NVARCHAR(100) NOT NULL PRIMARY KEY,
  b NVARCHAR(500) NULL
);

-- Goods: quantity in the inventory (EnvQuantity) and in the accounts (AccQuantity), order point,
-- sale price.
CREATE TABLE Good (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  b NVARCHAR(200) NOT NULL,
  EnvQuantity DECIMAL(18, 2) NOT NULL DEFAULT 0,
  AccQuantity DECIMAL(18, 2) NOT NULL DEFAULT 0,
  OrderPoint DECIMAL(18, 2) NOT NULL DEFAULT 0,
  SalePrice DECIMAL(18, 0) NOT NULL DEFAULT 0
);

-- Accounts: a = code, b = title.
CREATE TABLE Account (
  a INT NOT NULL PRIMARY KEY,
  b NVARCHAR(200) NOT NULL,
  OpeningBalance DECIMAL(18, 0) NOT NULL DEFAULT 0
);

-- Cheques: DueDate = Jalali yyyymmdd.
CREATE TABLE Cheque (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Number NVARCHAR(30) NOT NULL,
  Amount DECIMAL(18, 0) NOT NULL,
  DueDate INT NOT NULL
);

-- Foreign orders.
CREATE TABLE FOrder (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  b NVARCHAR(200) NOT NULL,
  Country NVARCHAR(100) NULL,
  Amount DECIMAL(18, 2) NOT NULL DEFAULT 0
);

-- Version of the scripts run on this book (GetDBScriptCurrentFiscal).
CREATE TABLE ScriptVersion (
  b INT NOT NULL
);

-- Seed --------------------------------------------------------------------------------------

-- test rows: a few goods, accounts, a cheque, a voucher and a foreign order for the panels.
INSERT INTO Good (b, EnvQuantity, AccQuantity, OrderPoint, SalePrice) VALUES
  (N'کالای ۱ (test)', 10, 10, 2, 150000), (N'کالای ۲ (test)', 1, 3, 5, 90000);
INSERT INTO Account (a, b, OpeningBalance) VALUES (1101, N'صندوق (test)', 5000000), (1102, N'بانک (test)', 0);
INSERT INTO Cheque (Number, Amount, DueDate) VALUES ('100001', 2500000, 14051001);
INSERT INTO v (b) VALUES (14050101);
INSERT INTO FOrder (b, Country, Amount) VALUES (N'سفارش ۱ (test)', 'DE', 1200);

-- test row: script version of this book.
INSERT INTO ScriptVersion (b) VALUES (1);

-- test row: a contact whose number the caller-ID tries can ring with.
INSERT INTO rp (Name, LName, TelCode, Phone1, MobileNumber) VALUES (N'علی', N'آزمایشی', '021', '12345678', '09120000000');
