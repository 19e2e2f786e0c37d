#!/usr/bin/env bash
# Starts MariaDB on 127.0.0.1:3306 with mariadb.cnf (if it is not running so already) and loads
# THR and the book database TESTBOOK afresh, with the login "sa" that 005's connection strings use.
set -eu
cd "$(dirname "$0")"
cp mariadb.cnf /etc/mysql/mariadb.conf.d/60-netdranelia.cnf
if [ "$(mariadb -N -e 'SELECT @@lower_case_table_names' 2>/dev/null)" != 1 ]; then
  service mariadb restart >/dev/null
fi
mariadb < THR.sql
mariadb < TESTBOOK.sql
# This machine is the caller-ID server workstation, which logs call lengths and missed calls: its
# address as 005 computes it (FrmCallerIdAlarm: the first address Mono's Dns gives for its own name).
ip=$(csharp -e 'print(System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName()).AddressList[0]);' 2>/dev/null)
mariadb THR -e "SET @ip = '$ip'; PREPARE s FROM 'UPDATE SetPortConfig SET ServerIp = ?'; EXECUTE s USING @ip;"
mariadb -e "CREATE OR REPLACE USER 'sa'@'localhost' IDENTIFIED BY 'TestSa.2014';
  CREATE OR REPLACE USER 'sa'@'127.0.0.1' IDENTIFIED BY 'TestSa.2014';
  GRANT ALL ON *.* TO 'sa'@'localhost'; GRANT ALL ON *.* TO 'sa'@'127.0.0.1';"
