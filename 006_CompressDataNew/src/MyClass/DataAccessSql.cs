/*
 * Runs stored procedures over one SqlConnection held by the instance. The constructor builds the
 * connection from a fixed string. Createcommand then creates a stored-procedure command on it, and
 * AddParametr appends parameters to that command. CmdExeNonQuery or ExecuteDataTable runs it.
 * Because the command is instance state, calls must follow that order. Parameters pile up on the
 * current command until Createcommand replaces it. CmdExeNonQuery opens and closes the connection
 * itself, while ExecuteDataTable leaves that to SqlDataAdapter.Fill.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace CompressDataNew.MyClass
{
    public class DataAccessSql
    {
        /// <summary>
        /// Replaced by each ExecuteDataTable call, and the returned table is this same object, so a
        /// later call does not alter a table already handed out.
        /// </summary>
        private DataTable _dt;
        private SqlCommand _sqlCmd;
        private SqlConnection _sqlCon;
        private SqlDataAdapter _sqlDba;
        private SqlParameter _sqlParametr;

        public DataAccessSql()
        {
            CreateConectionString();
        }

        private void CreateConectionString()
        {
            CreateConectionString(@"Data Source=.;Initial Catalog=TTMS_Validate;Integrated Security=True");
        }

        /// <summary>
        /// Builds the connection object without opening it, so no server contact happens in the
        /// constructor.
        /// </summary>
        private void CreateConectionString(string strConString)
        {
            if (string.IsNullOrEmpty(strConString) == false)
            {
                // Create connection object without header variable
                _sqlCon = new SqlConnection(strConString);
            }
            else
            {
                // With a null or empty argument, the concatenation adds nothing, so the message is
                // just the fixed text.
                throw (new ApplicationException(strConString + "Connection is not defined"));
            }
        } // End strConCreate method

        public void Createcommand(string strStoreProcedure)
        {
            if (string.IsNullOrEmpty(strStoreProcedure))
            {
                throw (new ApplicationException("Query string is empty"));
            }

            if (_sqlCon == null)
            {
                throw (new ApplicationException("Call CreateConnection method before using the connection."));
            }

            // StoredProcedure means the argument is a procedure name, not SQL text. Assigning a
            // new command drops every parameter added to the previous one.
            _sqlCmd = new SqlCommand(strStoreProcedure, _sqlCon) {CommandType = CommandType.StoredProcedure};
        } //end createcommand

        public void AddParametr(string strFieldName, Object obgValue)
        {
            if (_sqlCmd == null)
            {
                throw (new ApplicationException("sqlCmd object is null"));
            }
            if (string.IsNullOrEmpty(strFieldName))
            {
                throw (new ApplicationException("NameField string is empty"));
            }
            // Each call appends, so the same name added twice gives two parameters; the SQL type
            // is inferred from the value's runtime type.
            _sqlParametr = new SqlParameter(strFieldName, obgValue);
            _sqlCmd.Parameters.Add(_sqlParametr);
        }


        public int CmdExeNonQuery()
        {
            if (_sqlCmd == null)
            {
                throw (new ApplicationException("sqlCmd object is null"));
            }

            if (_sqlCon == null)
            {
                throw (new ApplicationException("sqlCon object is null"));
            }
            // ConOpen skips Open when the connection is not Closed, so an already open connection
            // is reused rather than reopened.
            ConOpen();
            int retVal;
            try
            {
                // Returns the rows-affected count that ExecuteNonQuery reports, which is -1 when
                // the procedure suppresses row counts.
                retVal = _sqlCmd.ExecuteNonQuery();
            }
            finally
            {
                // Runs even when ExecuteNonQuery throws, so the connection is closed.
                ConClose();
            }
            return retVal;
        }

        public DataTable ExecuteDataTable()
        {
            if (_sqlCmd == null)
            {
                throw (new ApplicationException("sqlCmd object is null"));
            }
            if (_sqlCon == null)
            {
                throw (new ApplicationException("sqlCon object is null"));
            }

            _sqlDba = new SqlDataAdapter(_sqlCmd);
            _dt = new DataTable();
            // Fill opens a closed connection and closes it again afterwards, which is why no
            // ConOpen/ConClose pair is needed here.
            _sqlDba.Fill(_dt);
            return _dt;
        }
        private void ConOpen()
        {
            // Only the Closed state triggers Open; any other state is left as it is.
            if (_sqlCon.State == ConnectionState.Closed)
            {
                _sqlCon.Open();
            }
        }
        private void ConClose()
        {
            if (_sqlCon.State == ConnectionState.Open)
            {
                _sqlCon.Close();
            }

        }

    } // End DataAccessSql Class
}
// End CompressDataNew Namespace
