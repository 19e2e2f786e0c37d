// Stand-in for System.Data.OleDb.OleDbException: what the Jet stand-in throws when the engine refuses
// a statement, with Jet's wording where 006 tests the text (see JetSql.Error).
using System;
using System.Data.Common;

namespace Jet.OleDb
{
    public class OleDbException : DbException
    {
        public OleDbException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
