// Stand-in for System.Data.SqlClient.SqlParameter (SQL Server): holds name, type, value and
// direction, and becomes a MySqlConnector parameter when its command runs on MariaDB.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer.Data.SqlClient
{
    public sealed class SqlParameter : DbParameter
    {
        private SqlDbType _sqlDbType = SqlDbType.NVarChar;
        private bool _typeSet;

        public SqlParameter() { }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlParameter(string parameterName, SqlDbType dbType) : this(parameterName, dbType, 0) { }

        public SqlParameter(string parameterName, SqlDbType dbType, int size)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
            Size = size;
        }

        public SqlDbType SqlDbType
        {
            get { return _sqlDbType; }
            set { _sqlDbType = value; _typeSet = true; }
        }

        /// <summary>
        /// DbType is not tied to SqlDbType in this stub, while in the public class setting either
        /// one changes the other.
        /// </summary>
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }

        /// <summary>
        /// This stub only stops the type from being passed on, and SqlDbType still reads the old
        /// value, while the public class goes back to inferring the type from Value.
        /// </summary>
        public override void ResetDbType() => _typeSet = false;

        internal MySqlParameter ToMariaDb()
        {
            var p = new MySqlParameter(ParameterName, Value ?? System.DBNull.Value) { Direction = Direction, Size = Size };
            if (_typeSet)
                p.MySqlDbType = ToMariaDb(_sqlDbType);
            return p;
        }

        private static MySqlDbType ToMariaDb(SqlDbType type)
        {
            switch (type)
            {
                case SqlDbType.Bit: return MySqlDbType.Bool;
                case SqlDbType.TinyInt: return MySqlDbType.UByte;
                case SqlDbType.SmallInt: return MySqlDbType.Int16;
                case SqlDbType.Int: return MySqlDbType.Int32;
                case SqlDbType.BigInt: return MySqlDbType.Int64;
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return MySqlDbType.Decimal;
                case SqlDbType.Float: return MySqlDbType.Double;
                case SqlDbType.Real: return MySqlDbType.Float;
                case SqlDbType.Date: return MySqlDbType.Date;
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime: return MySqlDbType.DateTime;
                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                case SqlDbType.Image: return MySqlDbType.Blob;
                case SqlDbType.UniqueIdentifier: return MySqlDbType.Guid;
                default: return MySqlDbType.VarString;
            }
        }
    }
}
