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

-- Vouchers (RecordMan): b = Jalali date yyyymmdd.
CREATE TABLE v (
  a INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  b INT NOT NULL
);

-- Version of the scripts run on this book (GetDBScriptCurrentFiscal).
CREATE TABLE ScriptVersion (
  b INT NOT NULL
);

-- Seed --------------------------------------------------------------------------------------

-- test row: script version of this book.
INSERT INTO ScriptVersion (b) VALUES (1);

-- test row: a contact whose number the caller-ID tries can ring with.
INSERT INTO rp (Name, LName, TelCode, Phone1, MobileNumber) VALUES (N'علی', N'آزمایشی', '021', '12345678', '09120000000');
