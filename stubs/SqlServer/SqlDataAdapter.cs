// Stand-in for System.Data.SqlClient.SqlDataAdapter (SQL Server): the framework's DbDataAdapter
// over this stand-in's SqlCommand.
using System.Data.Common;

namespace SqlServer.Data.SqlClient
{
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) : this(new SqlCommand(selectCommandText, selectConnection)) { }

        public SqlDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new SqlConnection(selectConnectionString)) { }

        public new SqlCommand SelectCommand
        {
            get { return (SqlCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
