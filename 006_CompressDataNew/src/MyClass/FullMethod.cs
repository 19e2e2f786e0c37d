using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Jet.OleDb;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The program's shared helpers: the data file's structure check, the lookup lists bound to
    /// the forms' combos, sums, the ribbon refresh and the Excel export. The field checks are in
    /// FullMethod.FieldChecks.cs. Every lookup opens a new DataAccess, so Global.AddressDataBase must be set.
    /// </summary>
    public static partial class FullMethod
    {
        /// <summary>
        /// The program version shown in the title and sent, encrypted, with every batch.
        /// </summary>
        public static string VersionNo = "4.0";

        /// <summary>
        /// The report of CheckAllAccessStructure: one message per table that does not match.
        /// </summary>
        public static string ContentFileDataStructure = "";

        /// <summary>
        /// Set by a validation form's stop button; the row loop ends at the next row.
        /// </summary>
        public static bool Cancel = false;

        public static string NumberGroupSeparator
        {
            get { return CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator; }
        }

        public static string DecimalSeparator
        {
            get { return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; }
        }

        /// <summary>
        /// Season codes 1 to 4 as HCFaslTypeCode stores them; the names are shown as they are.
        /// </summary>
        public enum Fasl
        {
            بهار = 1,
            تابستان = 2,
            پاییز = 3,
            زمستان = 4
        }

        #region ساختار فایل اکسس

        private static Dictionary<string, List<string>> _structure;

        /// <summary>
        /// The expected tables and their columns, read once from the creation script of the
        /// empty data file that is built into the program (Data/*.sql). Names are compared
        /// ignoring case, as Jet does.
        /// </summary>
        private static Dictionary<string, List<string>> Structure
        {
            get
            {
                if (_structure != null)
                    return _structure;
                var structure = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
                Assembly assembly = typeof(FullMethod).Assembly;
                foreach (string name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)))
                {
                    string script;
                    using (var reader = new StreamReader(assembly.GetManifestResourceStream(name), Encoding.UTF8))
                        script = reader.ReadToEnd();
                    script = Regex.Replace(script, @"--[^\n]*", "");
                    foreach (Match table in Regex.Matches(script, @"CREATE\s+TABLE\s+(?:IF\s+NOT\s+EXISTS\s+)?[\[""`]?(\w+)[\]""`]?\s*\((.*?)\)\s*;", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        var columns = new List<string>();
                        int depth = 0;
                        var part = new StringBuilder();
                        foreach (char c in table.Groups[2].Value + ",")
                        {
                            if (c == '(') depth++;
                            if (c == ')') depth--;
                            if (c == ',' && depth == 0)
                            {
                                Match column = Regex.Match(part.ToString(), @"^\s*[\[""`]?(\w+)[\]""`]?");
                                string word = column.Groups[1].Value;
                                if (column.Success && !Regex.IsMatch(word, "^(PRIMARY|UNIQUE|CONSTRAINT|FOREIGN|CHECK)$", RegexOptions.IgnoreCase))
                                    columns.Add(word);
                                part.Clear();
                            }
                            else
                                part.Append(c);
                        }
                        structure[table.Groups[1].Value] = columns;
                    }
                }
                _structure = structure;
                return _structure;
            }
        }

        /// <summary>
        /// "" when the table exists in the open file with every column the program expects of
        /// it; else a line naming the missing table or columns.
        /// </summary>
        public static string CheckStructureTableOffline(string tableName, OleDbConnection connection)
        {
            List<string> expected;
            if (!Structure.TryGetValue(tableName, out expected))
                return "ساختار مرجع جدول " + tableName + " در برنامه موجود نیست" + Environment.NewLine;

            DataTable columns;
            bool opened = false;
            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                    opened = true;
                }
                columns = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName, null });
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
            if (columns.Rows.Count == 0)
                return "جدول " + tableName + " در فایل اکسس موجود نیست" + Environment.NewLine;

            var present = new HashSet<string>(columns.Rows.Cast<DataRow>().Select(r => r["COLUMN_NAME"].ToString()), StringComparer.OrdinalIgnoreCase);
            List<string> missing = expected.Where(c => !present.Contains(c)).ToList();
            if (missing.Count == 0)
                return "";
            return "جدول " + tableName + " فاقد ستون های زیر است: " + string.Join("، ", missing) + Environment.NewLine;
        }

        /// <summary>
        /// Yes/No columns must never be empty: Can_Amaliat counts IsSent = true and the rest as
        /// unsent, so a NULL IsSent left by an older file is set to false here. A table without
        /// the column is passed over.
        /// </summary>
        public static void Check_Constraints(OleDbConnection connection)
        {
            string[] tables =
            {
                "Foroush", "Kharid", "Saderat_Detail", "Varedat_Detail", "Kharid_Detail", "Foroush_Detail",
                "Pardakht_Detail", "Daryaft_Detail", "HagholAmalKari_Detail", "Bar_Detail", "Mosafer_Detail",
                "Bime_Detail", "Ejare_Detail", "PishForoush_Detail"
            };
            bool opened = false;
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
                opened = true;
            }
            try
            {
                foreach (string table in tables)
                {
                    try
                    {
                        new OleDbCommand("UPDATE [" + table + "] SET IsSent = 0 WHERE IsSent IS NULL", connection).ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
        }

        #endregion

        /// <summary>
        /// Runs change on window's thread (a send window's worker changes it so); once the window is
        /// closed there is nothing to change.
        /// </summary>
        public static void OnWindow(Control window, MethodInvoker change)
        {
            try
            {
                window.Invoke(change);
            }
            catch (InvalidOperationException)
            {
            }
        }

        #region نوار ابزار

        /// <summary>
        /// Titles each entry and send bar of the open main window with its default text and,
        /// when the kind's period is saved, its season and year. Does nothing when the main
        /// window is closed or no data file is open; a failed read leaves the default title.
        /// </summary>
        public static void updateRibbon()
        {
            Index index = Application.OpenForms.OfType<Index>().FirstOrDefault();
            if (index == null || string.IsNullOrEmpty(Global.AddressDataBase))
                return;

            index.ribbon_Gharardad = RibbonTitle("Pardakht", @"اطلاعات پیمانکار در پیمان های بلند مدت");
            index.ribbon_Daryaft = RibbonTitle("Daryaft", @"اطلاعات کارفرما در پیمان های بلند مدت");
            index.ribbon_Kharid = RibbonTitle("Kharid", @"ورود اطلاعات خرید");
            index.ribbon_Foroush = RibbonTitle("Foroush", @"ورود اطلاعات فروش");
            index.ribbon_Saderat = RibbonTitle("Saderat", @"ورود اطلاعات صادرات / فروش به شخص خارجی");
            index.ribbon_Varedat = RibbonTitle("Varedat", @"ورود اطلاعات واردات / خرید از شخص خارجی");
            index.ribbon_HagholAmal = RibbonTitle("HagholAmalKari", @"حق العملکاری");
            index.ribbon_Bar = RibbonTitle("Bar", @"حمل و نقل بار");
            index.ribbon_Mosafer = RibbonTitle("Mosafer", @"حمل و نقل مسافر");
            index.ribbon_Bime = RibbonTitle("Bime", @"بیمه");
            index.ribbon_Ejare = RibbonTitle("Ejare", @"قرارداد اجاره");
            index.ribbon_PishForoush = RibbonTitle("PishForoush", @"گزارش فعالیت های ساخت و فروش املاک");
        }

        private static string RibbonTitle(string headerTable, string title)
        {
            try
            {
                DataTable dt = Query("select HCFaslTypeCode, HCYearCode from [" + headerTable + "]");
                if (dt.Rows.Count == 0)
                    return title;
                string fasl = Enum.GetName(typeof(Fasl), Convert.ToInt32(dt.Rows[0]["HCFaslTypeCode"]));
                return title + " (" + fasl + " " + dt.Rows[0]["HCYearCode"] + ")";
            }
            catch (Exception)
            {
                return title;
            }
        }

        #endregion

        #region جداول پایه

        private static DataTable Query(string sql, params object[] parameters)
        {
            DataAccess dataAccess = new DataAccess();
            dataAccess.Createcommand(sql);
            for (int i = 0; i < parameters.Length; i++)
                dataAccess.AddParametr("@p" + i, parameters[i]);
            return dataAccess.ExecuteDataTable();
        }

        /// <summary>
        /// A two-column list (int code, text) starting with the row 0 "انتخاب کنید", for combos
        /// whose value column must be int.
        /// </summary>
        private static DataTable CodeList(string codeColumn, string nameColumn, IEnumerable<KeyValuePair<int, string>> rows)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(codeColumn, typeof(int));
            dt.Columns.Add(nameColumn, typeof(string));
            dt.Rows.Add(0, "انتخاب کنید");
            foreach (var row in rows)
                if (row.Key != 0)
                    dt.Rows.Add(row.Key, row.Value);
            return dt;
        }

        /// <summary>
        /// Provinces from Zone (OstanCode, Ostan). Kind "2" also lists 98, the code of the
        /// countries outside Iran; kind "1" only the provinces.
        /// </summary>
        public static DataTable OstanHa(string kind)
        {
            var rows = new List<KeyValuePair<int, string>>();
            foreach (DataRow dr in Query("select distinct OstanCode, Ostan from [Zone] order by OstanCode").Rows)
            {
                int code = Convert.ToInt32(dr["OstanCode"]);
                if ((code != 98 || kind == "2") && !rows.Any(r => r.Key == code))
                    rows.Add(new KeyValuePair<int, string>(code, dr["Ostan"].ToString()));
            }
            if (kind == "2" && !rows.Any(r => r.Key == 98))
                rows.Add(new KeyValuePair<int, string>(98, "خارج از کشور"));
            return CodeList("OstanCode", "Ostan", rows);
        }

        /// <summary>
        /// The cities of one province from Zone (ShahrCode, Shahr); for 98 the countries.
        /// </summary>
        public static DataTable Shahr(int ostanCode)
        {
            var rows = Query("select ShahrCode, Shahr from [Zone] where OstanCode = @p0 order by Shahr", ostanCode).Rows
                .Cast<DataRow>()
                .Select(dr => new KeyValuePair<int, string>(Convert.ToInt32(dr["ShahrCode"]), dr["Shahr"].ToString()));
            return CodeList("ShahrCode", "Shahr", rows);
        }

        /// <summary>
        /// Contract activity kinds from table GharardadActivityType (ID, Title).
        /// </summary>
        public static DataTable GetGharardadActivityTypes()
        {
            var rows = Query("select ID, Title from [GharardadActivityType] order by ID").Rows
                .Cast<DataRow>()
                .Select(dr => new KeyValuePair<int, string>(Convert.ToInt32(dr["ID"]), dr["Title"].ToString()));
            return CodeList("ID", "Title", rows);
        }

        private static readonly Dictionary<int, string> Type1Names = new Dictionary<int, string>
        {
            { 5, "مودی مشمول ثبت نام در نظام مالیاتی" },
            { 6, "مشمولین حقیقی ماده 81" },
            { 7, "اشخاصی که مشمول ثبت نام در نظام مالیاتی نیستند" },
            { 8, "مصرف کننده نهایی" }
        };

        /// <summary>
        /// Buyer kinds 5 to 8 (HCKharidarType1Code, HCKharidarType1Name): kind 3 is a foreign
        /// buyer, who cannot be one of the Iranian individuals of article 81 (6); kinds 2 and 4
        /// list all four.
        /// </summary>
        public static DataTable NoeKharidar(int kind)
        {
            return CodeList("HCKharidarType1Code", "HCKharidarType1Name",
                Type1Names.Where(t => kind != 3 || t.Key != 6));
        }

        /// <summary>
        /// Seller kinds (HCForoushandeType1Code, HCForoushandeType1Name): 5 to 7; a seller is
        /// never a final consumer (8).
        /// </summary>
        public static DataTable NoeForoushande(int kind)
        {
            return CodeList("HCForoushandeType1Code", "HCForoushandeType1Name", Type1Names.Where(t => t.Key != 8));
        }

        /// <summary>
        /// The taxpayer's own details, as the tax site wrote them into the data file.
        /// </summary>
        public static DataTable Moshakhasat()
        {
            return Query("select * from Moshakhasat");
        }

        #endregion

        #region محاسبات

        /// <summary>
        /// The sum of a text amount column of a table over the rows whose BargashtType equals
        /// bargasht (an empty BargashtType counts as false). Amounts are stored with '.' as the
        /// decimal point; empty or unreadable amounts count 0.
        /// </summary>
        public static decimal Mohasebat(string table, string column, bool bargasht)
        {
            decimal sum = 0;
            foreach (DataRow dr in Query("select [" + column + "], BargashtType from [" + table + "]").Rows)
            {
                bool returned = dr["BargashtType"] != DBNull.Value && Convert.ToBoolean(dr["BargashtType"]);
                decimal value;
                if (returned == bargasht && decimal.TryParse(dr[column].ToString().Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                    sum += value;
            }
            return sum;
        }

        /// <summary>
        /// A Shamsi date "yyyy/mm/dd" as the number yyyymmdd; 0 when it is not a valid date.
        /// </summary>
        public static int ToNumber(string date)
        {
            string formatted = FormatShamsi(date);
            return formatted == "false" ? 0 : int.Parse(formatted.Replace("/", ""));
        }

        #endregion

        #region خروجی اکسل

        /// <summary>
        /// Writes the table as an Excel (XML spreadsheet) file named after the title and the
        /// period into the folder: a header row of the column captions, then one row a record,
        /// right to left. An existing file is replaced; one open elsewhere makes the write fail
        /// with the system's IOException.
        /// </summary>
        public static void GenerateExcel(DataTable table, string title, string folder, string sal, string fasl)
        {
            string path = Path.Combine(folder, title + "_" + sal + "_" + fasl + ".xls");
            var xml = new StringBuilder();
            xml.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            xml.AppendLine("<?mso-application progid=\"Excel.Sheet\"?>");
            xml.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            xml.AppendLine("<Worksheet ss:Name=\"" + SecurityElement.Escape(title.Length > 31 ? title.Substring(0, 31) : title) + "\" ss:RightToLeft=\"1\"><Table>");
            xml.Append("<Row>");
            foreach (DataColumn column in table.Columns)
                xml.Append("<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(column.Caption) + "</Data></Cell>");
            xml.AppendLine("</Row>");
            foreach (DataRow row in table.Rows)
            {
                xml.Append("<Row>");
                foreach (DataColumn column in table.Columns)
                    xml.Append("<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(row[column].ToString()) + "</Data></Cell>");
                xml.AppendLine("</Row>");
            }
            xml.AppendLine("</Table></Worksheet></Workbook>");
            File.WriteAllText(path, xml.ToString(), new UTF8Encoding(false));
        }

        #endregion
    }
}
