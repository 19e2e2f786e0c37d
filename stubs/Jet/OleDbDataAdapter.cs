// Stand-in for System.Data.OleDb.OleDbDataAdapter: Fill runs the select command and loads its rows
// into a table, opening a closed connection for the call and closing it again, as the real one does.
using System.Data;

namespace Jet.OleDb
{
    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            var connection = SelectCommand.Connection;
            bool opened = connection.State == ConnectionState.Closed;
            if (opened) connection.Open();
            try
            {
                return SelectCommand.Fill(dataTable);
            }
            finally
            {
                if (opened) connection.Close();
            }
        }
    }
}
