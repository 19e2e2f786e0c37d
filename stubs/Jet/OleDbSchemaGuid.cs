// Stand-in for System.Data.OleDb.OleDbSchemaGuid: names the two schema rowsets that 006 asks the Jet
// stand-in for (OleDbConnection.GetOleDbSchemaTable).
using System;

namespace Jet.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("5d6c1a0e-3b7e-4c43-9a51-0e4f2b7c1a01");
        public static readonly Guid Columns = new Guid("5d6c1a0e-3b7e-4c43-9a51-0e4f2b7c1a02");
    }
}
