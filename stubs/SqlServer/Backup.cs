// Part of the stand-in for System.Data.SqlClient (SQL Server): runs T-SQL's
// BACKUP DATABASE [db] TO DISK = @path | 'path' as a dump of that MariaDB database into the file,
// made by MariaDB's own mariadb-dump with the connection's server and login.
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServer.Data.SqlClient
{
    internal static class Backup
    {
        private static readonly Regex Statement = new Regex(@"^\s*backup\s+database\s+\[?([^\]\s]+)\]?\s+to\s+disk\s*=\s*(@\w+|'(?:[^']|'')*')", RegexOptions.IgnoreCase);

        public static bool IsBackup(string sql) => Statement.IsMatch(sql ?? "");

        public static int Run(SqlCommand command)
        {
            Match m = Statement.Match(command.CommandText);
            string target = m.Groups[2].Value;
            string path = target.StartsWith("@") ? command.Parameters[target].Value.ToString() : target.Trim('\'').Replace("''", "'");
            path = path.Replace('\\', '/');
            string dir = Path.GetDirectoryName(path);
            if (dir != "")
                Directory.CreateDirectory(dir);
            var login = new MySqlConnectionStringBuilder(SqlConnection.ToMariaDb(command.Connection.ConnectionString));
            var start = new ProcessStartInfo("mariadb-dump", "--host=" + login.Server + " --port=" + login.Port + " --user=" + login.UserID
                + " --single-transaction --routines --databases " + m.Groups[1].Value + " --result-file=\"" + path + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["MYSQL_PWD"] = login.Password;
            using (Process dump = Process.Start(start))
            {
                string error = dump.StandardError.ReadToEnd();
                dump.WaitForExit();
                if (dump.ExitCode != 0)
                    throw new SqlException("BACKUP DATABASE failed: " + error.Trim());
            }
            return -1;
        }
    }
}
