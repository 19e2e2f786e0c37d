// Stand-in for System.Data.OleDb.OleDbParameter and its collection. As with Jet, the name is not used
// for binding: parameters fill the query's placeholders in the order they were added.
using System.Collections.Generic;

namespace Jet.OleDb
{
    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
    }
}
