// Part of the stand-in for System.Data.SqlClient (SQL Server): turns the T-SQL forms that 005
// sends into MariaDB's. Quoted literals are left as they are.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer.Data.SqlClient
{
    internal static class TSql
    {
        private static readonly Regex Literal = new Regex(@"'(?:[^']|'')*'");
        private static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);

        /// <summary>SELECT TOP n … → SELECT … LIMIT n (the statement's own TOP only),
        /// db..t and db.dbo.t → db.t, dbo.t → t, [name] → `name`, GETDATE() → NOW(),
        /// ISNULL( → IFNULL(.</summary>
        public static string ToMariaDb(string sql)
        {
            var text = new StringBuilder();
            int at = 0;
            foreach (Match literal in Literal.Matches(sql))
            {
                text.Append(Words(sql.Substring(at, literal.Index - at))).Append(literal.Value);
                at = literal.Index + literal.Length;
            }
            string result = text.Append(Words(sql.Substring(at))).ToString();

            Match top = Top.Match(result);
            if (top.Success)
                result = top.Groups[1].Value + result.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
            return result;
        }

        private static string Words(string sql)
        {
            sql = Regex.Replace(sql, @"\[([^\]]*)\]", "`$1`");
            sql = Regex.Replace(sql, @"(\w)\.(?:dbo)?\.", "$1.", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(?<![\w.])dbo\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "NOW()", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\bisnull\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
        }
    }
}
