/*
 * Looks up user rows in table u and access rows in ufa through the shared root connection, always
 * with SQL parameters. Login checks hash the password to lowercase hex MD5 and look for a row with
 * that name and hash. The other methods build on GetRow: title and signature lookups, fiscal
 * access checks, loading the current user's menu access, and stamping the login time. Every query
 * calls OpenCloseConnection on the root connection before it runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using SqlServer.Data.SqlClient;
using Net.DRANELIA.Foundation.Logic.Sc;

namespace Net.DRANELIA.Foundation.Logic
{
    /// <summary>
    ///     مدیریت کاربران (جدول های u و ufa در THR)
    /// </summary>
    public class UMan
    {
        private readonly SharedObjects _so;

        public UMan(SharedObjects so)
        {
            _so = so;
        }

        /// <summary>
        /// Fills a new ScDS.u table with the rows that match the where fragment and returns the
        /// first one, or null when none match. The fragment is appended to the SQL text, so every
        /// value must come in as a parameter.
        /// </summary>
        private ScDS.uRow GetRow(string where, params SqlParameter[] parameters)
        {
            ScDS ds = new ScDS();
            _so.OpenCloseConnection(_so.RootSqlConnection);
            SqlCommand cmd = new SqlCommand("SELECT * FROM u WHERE " + where, _so.RootSqlConnection);
            foreach (SqlParameter p in parameters)
                cmd.Parameters.Add(p);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds.u);
            da.Dispose();
            // Without an ORDER BY, the server decides which row comes first when several rows
            // match.
            return ds.u.Rows.Count == 0 ? null : (ScDS.uRow)ds.u.Rows[0];
        }

        public ScDS.uRow GetUserData(int uid)
        {
            return GetRow("a = @a", new SqlParameter("@a", uid));
        }

        public ScDS.uRow GetUserDataUN(string userName)
        {
            return GetRow("b = @b", new SqlParameter("@b", userName));
        }

        /// <summary>ردیف کاربر با این نام و رمز؛ null اگر نباشد</summary>
        public ScDS.uRow GetUserDataUN(string userName, string password)
        {
            // Matches only if the Password column holds the same 32-character lowercase hex string
            // that GetMd5Hash builds from the UTF-8 password.
            return GetRow("b = @b AND Password = @p", new SqlParameter("@b", userName),
                new SqlParameter("@p", GetMd5Hash(MD5.Create(), password)));
        }

        public bool ValidateUser(string userName, string password)
        {
            return GetUserDataUN(userName, password) != null;
        }

        /// <summary>درهم سازی MD5 متن (UTF-8) به صورت هگز با حروف کوچک</summary>
        public string GetMd5Hash(MD5 md5Hash, string input)
        {
            // Each of the 16 hash bytes becomes two hex digits, padded by x2, so byte 10 gives
            // "0a" and the result is always 32 characters.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in data)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        /// <summary>آیا کاربر به دفتر دسترسی دارد</summary>
        public bool CheckUser(int uid, int fiscalId, object transaction)
        {
            // Any number of ufa rows linking this user (b) to this fiscal id (c) grants access, so
            // a duplicate row still gives true.
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM ufa WHERE b = @b AND c = @c", _so.RootSqlConnection);
            cmd.Parameters.AddWithValue("@b", uid);
            cmd.Parameters.AddWithValue("@c", fiscalId);
            _so.OpenCloseConnection(_so.RootSqlConnection);
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        public bool CheckUser(int uid, int fiscalId)
        {
            return CheckUser(uid, fiscalId, null);
        }

        public string GetUserTitle(int uid, U.TitleType type)
        {
            ScDS.uRow row = GetUserData(uid);
            if (row == null)
                return "";
            // The as-casts turn null or DBNull into "". For example, a first name "X" with no
            // family name gives "X " in the default case, which Trim reduces to "X".
            string name = row["FirstName"] as string ?? "";
            string family = row["LastName"] as string ?? "";
            // Name and FamilyName return one part; any other TitleType value returns the full
            // name.
            switch (type)
            {
                case U.TitleType.Name:
                    return name;
                case U.TitleType.FamilyName:
                    return family;
                default:
                    return (name + " " + family).Trim();
            }
        }

        /// <summary>تصویر امضای کاربر؛ null اگر نباشد</summary>
        public Image GetUserImage(string userName)
        {
            ScDS.uRow row = GetUserDataUN(userName);
            // Returns null when the user is missing or Signature is null. Otherwise the bytes must
            // hold a valid image, or Image.FromStream throws.
            if (row == null || row["Signature"] == DBNull.Value)
                return null;
            return Image.FromStream(new MemoryStream((byte[])row["Signature"]));
        }

        /// <summary>دسترسی کاربر به منوهای دفتر جاری</summary>
        public DataTable UAccesToDocType;

        public void FillUAccesToDocType()
        {
            // Replaces the table for the current so.UID and so.dbID. The field stays null until
            // this first runs and is stale until it runs again after either value changes.
            UAccesToDocType = _so.PackageMan.GetAccessToMenu(_so.UID, _so.dbID);
        }

        /// <summary>زمان ورود کاربر را ثبت می کند</summary>
        public void RegisterUserInLogin(object transaction)
        {
            SqlCommand cmd = new SqlCommand("UPDATE u SET LastLogin = NOW() WHERE b = @b", _so.RootSqlConnection);
            // A null UserName becomes "", and the update changes only rows whose b equals the
            // given name.
            cmd.Parameters.AddWithValue("@b", SharedObjects.UserName ?? "");
            _so.OpenCloseConnection(_so.RootSqlConnection);
            cmd.ExecuteNonQuery();
        }

        public void RegisterUserInLogin()
        {
            RegisterUserInLogin(null);
        }
    }
}
