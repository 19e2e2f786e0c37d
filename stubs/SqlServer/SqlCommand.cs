// Stand-in for System.Data.SqlClient.SqlCommand (SQL Server): runs the command on MariaDB through
// MySqlConnector, with the T-SQL text turned into MariaDB's (TSql.ToMariaDb). A stored procedure
// gets NULL for each parameter the caller leaves out (T-SQL defaults; the procedure supplies them),
// and output parameters come back into the caller's SqlParameters.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer.Data.SqlClient
{
    /// <summary>
    /// Each execution builds a new MySqlCommand from the current text, type, timeout, connection,
    /// transaction and parameters, and for a stored procedure it also reads the procedure's
    /// parameter names from information_schema. After the run, the values of non-input parameters
    /// are copied back by position. For a reader, that copy and the command's disposal are handed
    /// to SqlDataReader as a close callback. A MySqlException is rethrown as SqlException.
    /// </summary>
    public sealed class SqlCommand : DbCommand
    {
        private SqlConnection _connection;
        private SqlTransaction _transaction;
        private readonly SqlParameterCollection _parameters = new SqlParameterCollection();

        public SqlCommand() { }

        public SqlCommand(string cmdText) { CommandText = cmdText; }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            _connection = connection;
        }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection)
        {
            _transaction = transaction;
        }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public override bool DesignTimeVisible { get; set; }

        public new SqlConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (SqlConnection)value; }
        }

        public new SqlTransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set { _transaction = (SqlTransaction)value; }
        }

        public new SqlParameterCollection Parameters => _parameters;
        protected override DbParameterCollection DbParameterCollection => _parameters;

        public new SqlParameter CreateParameter() => new SqlParameter();
        protected override DbParameter CreateDbParameter() => CreateParameter();

        /// <summary>
        /// Both do nothing here, whereas SqlClient's Cancel tries to stop a running command and its
        /// Prepare prepares the command on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }

        public override int ExecuteNonQuery() => Backup.IsBackup(CommandText) ? Backup.Run(this) : Run(c => c.ExecuteNonQuery());

        public override object ExecuteScalar() => Run(c => c.ExecuteScalar());

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            try
            {
                MySqlCommand command = ToMariaDb();
                return new SqlDataReader(command.ExecuteReader(behavior), () => { CopyOutputs(command); command.Dispose(); });
            }
            catch (MySqlException ex)
            {
                throw new SqlException(ex);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        private T Run<T>(Func<MySqlCommand, T> execute)
        {
            MySqlCommand command = null;
            try
            {
                command = ToMariaDb();
                T result = execute(command);
                CopyOutputs(command);
                return result;
            }
            catch (MySqlException ex)
            {
                throw new SqlException(ex);
            }
            finally
            {
                command?.Dispose();
            }
        }

        private MySqlCommand ToMariaDb()
        {
            if (_connection == null)
                throw new InvalidOperationException("Connection property has not been initialized.");
            bool procedure = CommandType == CommandType.StoredProcedure;
            var command = new MySqlCommand(procedure ? CommandText : TSql.ToMariaDb(CommandText), _connection.Inner, _transaction?.Inner)
            {
                CommandType = CommandType,
                CommandTimeout = CommandTimeout
            };
            foreach (SqlParameter p in _parameters)
                command.Parameters.Add(p.ToMariaDb());
            if (procedure)
                AddLeftOutParameters(command);
            return command;
        }

        /// <summary>Adds NULL for each parameter of the procedure that the caller did not give.</summary>
        private void AddLeftOutParameters(MySqlCommand command)
        {
            using (var names = new MySqlCommand("SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @name AND ORDINAL_POSITION > 0", _connection.Inner, _transaction?.Inner))
            {
                names.Parameters.AddWithValue("@name", CommandText);
                using (MySqlDataReader reader = names.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string name = reader.GetString(0);
                        if (!command.Parameters.Contains(name))
                            command.Parameters.AddWithValue(name, DBNull.Value);
                    }
                }
            }
        }

        private void CopyOutputs(MySqlCommand command)
        {
            for (int i = 0; i < _parameters.Count; i++)
                if (_parameters[i].Direction != ParameterDirection.Input)
                    _parameters[i].Value = command.Parameters[i].Value;
        }
    }
}
