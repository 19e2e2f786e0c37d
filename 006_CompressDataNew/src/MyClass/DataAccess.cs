/*
 * Wraps one database connection, built in the constructor from Global.AddressDataBase, and runs
 * commands through it. Callers build a command with Createcommand, attach parameters with
 * AddParametr, then run it with CmdExeNonQuery, CmdExeScalar, CmdExeScalar_str or
 * ExecuteDataTable. Each Createcommand replaces the previous command and its parameters. The
 * scalar and non-query runners open the connection only if it is closed and close it again in a
 * finally block. The other methods inspect the database: Schema checks one column type,
 * CheckAllAccessStructure passes table checks to FullMethod, and NewTablesExist returns "94" or
 * "95" depending on which tables exist.
 */
using System;
using System.Linq;
using System.Data;
using Jet.OleDb;


namespace CompressDataNew.MyClass
{
    public class DataAccess
    {
        /// <summary>
        /// Last table filled by ExecuteDataTable; it is replaced on each call, so a returned table
        /// is the same object as this field until the next call.
        /// </summary>
        private DataTable _dt;
        /// <summary>
        /// Current command; Createcommand replaces it, which drops any parameters added before.
        /// </summary>
        private OleDbCommand _sqlCmd;
        /// <summary>
        /// The single connection shared by every method; the constructor sets it once.
        /// </summary>
        private OleDbConnection _sqlCon;
        private OleDbDataAdapter _sqlDba;
        /// <summary>
        /// Holds only the most recently added parameter; the command keeps the full set.
        /// </summary>
        private OleDbParameter _sqlParametr;

        public DataAccess()
        {
            // Global.AddressDataBase is read here once, so it must be set before an instance is
            // created; changing it later does not affect this instance.
            CreateConectionString();
        }

        private void CreateConectionString()
        {
            string strConString = string.Format(@"Provider=Microsoft.JET.OLEDB.4.0;Data Source={0};", Global.AddressDataBase);
            CreateConectionString(strConString);
        }


        public bool Schema()
        {
            try
            {
                if (_sqlCon.State == ConnectionState.Open) _sqlCon.Close();
                _sqlCon.Open();

                // Column metadata is fetched for four tables, but only fo, for Foroush_Detail, is
                // examined below.
                DataTable fo = _sqlCon.GetOleDbSchemaTable

                (OleDbSchemaGuid.Columns, new object[] { null, null, "Foroush_Detail", null });

                DataTable ka = _sqlCon.GetOleDbSchemaTable

                (OleDbSchemaGuid.Columns, new object[] { null, null, "Kharid_Detail", null });

                DataTable ga = _sqlCon.GetOleDbSchemaTable

                (OleDbSchemaGuid.Columns, new object[] { null, null, "Gharardad_Detail", null });

                DataTable em = _sqlCon.GetOleDbSchemaTable

                (OleDbSchemaGuid.Columns, new object[] { null, null, "Emtenae_Detail", null });

                _sqlCon.Close();
                // i counts rows from 1, so the check matches only the 19th column row returned for
                // Foroush_Detail, and only when its DATA_TYPE text is "130"; any other result, or
                // any exception, gives false.
                int i = 0;
                foreach (DataRow c in fo.Rows)
                {
                    i++;
                    string iipv4 = c["DATA_TYPE"].ToString();
                    if (i == 19 && iipv4 == "130")
                        return true;

                }
                _sqlCon.Close();
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }


        private void CreateConectionString(string strConString)
        {
            if (!string.IsNullOrEmpty(strConString))
            {
                _sqlCon = new OleDbConnection(strConString);
            }
            else
            {
                throw new ApplicationException(strConString + "Connection is not defined");
            }
        }

        public void Createcommand(string strQuery)
        {
            if (string.IsNullOrEmpty(strQuery)) throw new ApplicationException("Query string is empty");

            if (_sqlCon == null)
                throw new ApplicationException("Call CreateConnection method before using the connection.");
            // Because this replaces the command, AddParametr calls must come after it.
            _sqlCmd = (new OleDbCommand(strQuery, _sqlCon));
        }

        public void AddParametr(string strFieldName, object obgValue)
        {
            if (_sqlCmd == null) throw new ApplicationException("sqlCmd object is null");
            if (string.IsNullOrEmpty(strFieldName)) throw new ApplicationException("NameField string is empty");

            // Parameters are appended in call order, and the name and value are passed through
            // unchanged.
            _sqlParametr = new OleDbParameter(strFieldName, obgValue);
            _sqlCmd.Parameters.Add(_sqlParametr);
        }

        /// <summary>
        /// Rewrites Arabic yeh and kaf forms, including presentation forms, to the Persian letters,
        /// and Arabic-Indic digits to Persian digits, one character at a time; for example "كي١"
        /// becomes "کی۱". A null input throws NullReferenceException.
        /// </summary>
        public static string PersianTextCorrection(string str)
        {
            return (str.Replace('ي', 'ی').Replace('ى', 'ی').Replace('ﯼ', 'ی').Replace('ﻯ', 'ی').Replace('ﻱ', 'ی')
               .Replace('ﮎ', 'ک').Replace('ك', 'ک')
               .Replace('٠', '۰').Replace('١', '۱').Replace('٢', '۲').Replace('٣', '۳').Replace('٤', '۴')
               .Replace('٥', '۵').Replace('٦', '۶').Replace('٧', '۷').Replace('٨', '۸').Replace('٩', '۹'));
        }

        public int CmdExeNonQuery()
        {
            if (_sqlCmd == null) throw new ApplicationException("sqlCmd object is null");
            if (_sqlCon == null) throw new ApplicationException("sqlCon object is null");
            // ConOpen opens only a closed connection, and the finally block closes an open one
            // even when execution throws.
            ConOpen();
            try
            {
                return _sqlCmd.ExecuteNonQuery();
            }
            finally
            {
                ConClose();
            }
        }

        public int CmdExeScalar()
        {
            if (_sqlCmd == null) throw new ApplicationException("sqlCmd object is null");
            if (_sqlCon == null) throw new ApplicationException("sqlCon object is null");
            ConOpen();
            try
            {
                // Convert.ToInt32 turns a null result into 0 and a numeric string such as "42"
                // into 42; a DBNull result throws InvalidCastException.
                return Convert.ToInt32(_sqlCmd.ExecuteScalar());
            }
            finally
            {
                ConClose();
            }
        }

        public string CmdExeScalar_str()
        {
            if (_sqlCmd == null) throw new ApplicationException("sqlCmd object is null");
            if (_sqlCon == null) throw new ApplicationException("sqlCon object is null");
            ConOpen();
            try
            {
                // A null scalar result makes ToString throw NullReferenceException.
                return _sqlCmd.ExecuteScalar().ToString();
            }
            finally
            {
                ConClose();
            }
        }

        public DataTable ExecuteDataTable()
        {
            try
            {
                if (_sqlCmd == null) throw new ApplicationException("sqlCmd object is null");
                if (_sqlCon == null) throw new ApplicationException("sqlCon object is null");
                // The connection is not opened here; opening is left to the adapter's Fill. Each
                // call creates a new table.
                _sqlDba = new OleDbDataAdapter(_sqlCmd);
                _dt = new DataTable();
                _sqlDba.Fill(_dt);
                return _dt;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so callers see the same exception as
                // with no try block.
                throw;
            }
        }

        private void ConOpen()
        {
            if (_sqlCon.State == ConnectionState.Closed)
                _sqlCon.Open();
        }

        private void ConClose()
        {
            if (_sqlCon.State == ConnectionState.Open)
                _sqlCon.Close();
        }

        public void Delete(string TableName, int Radif)
        {
            // Doubling "]" keeps the name inside the brackets, so "a]b" becomes "[a]]b]", and a
            // null name gives "[]". Radif is bound as a parameter, not written into the text.
            var str = "Delete from [" + (TableName ?? string.Empty).Replace("]", "]]") + "] where Radif = @Radif";
            Createcommand(str);
            AddParametr("@Radif", Radif);
            // This replaces any command the caller built before calling Delete.
            CmdExeNonQuery();
        }

        public void Check_Constraints()
        {
            FullMethod.Check_Constraints(_sqlCon);
        }

        public bool CheckAllAccessStructure()
        {
            // Every table check runs, left to right, and the results are joined. If the joined
            // text is empty or whitespace only, all 21 tables passed and the method returns true;
            // any other text makes it false. The text stays in FullMethod.ContentFileDataStructure
            // for later reading.
            FullMethod.ContentFileDataStructure =
                FullMethod.CheckStructureTableOffline("moshakhasat", _sqlCon) +
                FullMethod.CheckStructureTableOffline("edarekol", _sqlCon) +
                FullMethod.CheckStructureTableOffline("zone", _sqlCon) +
                FullMethod.CheckStructureTableOffline("saderat", _sqlCon) +
                FullMethod.CheckStructureTableOffline("saderat_detail", _sqlCon) +

                FullMethod.CheckStructureTableOffline("varedat", _sqlCon) +
                FullMethod.CheckStructureTableOffline("varedat_detail", _sqlCon) +

                FullMethod.CheckStructureTableOffline("daryaft", _sqlCon) +
                FullMethod.CheckStructureTableOffline("daryaft_detail", _sqlCon) +

                FullMethod.CheckStructureTableOffline("pardakht", _sqlCon) +
                FullMethod.CheckStructureTableOffline("pardakht_detail", _sqlCon) +

                FullMethod.CheckStructureTableOffline("kharid", _sqlCon) +
                FullMethod.CheckStructureTableOffline("kharid_detail", _sqlCon) +

                FullMethod.CheckStructureTableOffline("foroush", _sqlCon) +
                FullMethod.CheckStructureTableOffline("foroush_detail", _sqlCon) +
                FullMethod.CheckStructureTableOffline("hagholamalkari", _sqlCon) +
                FullMethod.CheckStructureTableOffline("hagholamalkari_detail", _sqlCon) +

                FullMethod.CheckStructureTableOffline("ejare", _sqlCon) +
                FullMethod.CheckStructureTableOffline("ejare_detail", _sqlCon) +

                FullMethod.CheckStructureTableOffline("pishforoush", _sqlCon) +
                FullMethod.CheckStructureTableOffline("pishforoush_detail", _sqlCon);




            if (FullMethod.ContentFileDataStructure.Trim().Length > 0)
                return false;
            return true;
        }

        public String NewTablesExist()
        {
            OleDbConnection conn = new OleDbConnection();
            // conn refers to the same object as _sqlCon, so closing and opening it changes the
            // shared connection's state.
            conn = _sqlCon;
            if (conn.State == ConnectionState.Open)
                conn.Close();
            conn.Open();
            DataTable schemaTable = new DataTable();
            Object[] restrictions = null;
            // With no restrictions, every table the provider reports is listed.
            schemaTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, restrictions);
            String staticSection = "94";
            for (int i = 0; i < schemaTable.Rows.Count; i++)
            {
                // ItemArray[2] is the TABLE_NAME column of the tables schema. Names are compared
                // in lower case, and the first match with any of the four names ends the loop with
                // "95".
                if (schemaTable.Rows[i].ItemArray[2].ToString().ToLower() == "saderat" || schemaTable.Rows[i].ItemArray[2].ToString().ToLower() == "varedat" || schemaTable.Rows[i].ItemArray[2].ToString().ToLower() == "pardakht" || schemaTable.Rows[i].ItemArray[2].ToString().ToLower() == "daryaft")
                {
                    staticSection = "95";
                    break;
                }
            }
            return staticSection;

        }

    }
}
