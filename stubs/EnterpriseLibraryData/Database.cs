// Stand-in for Enterprise Library's Data Access Block (Microsoft.Practices.EnterpriseLibrary.Data),
// which no registry here serves: only the members the parts call, doing the real work through the
// ADO.NET provider factory each database is given.
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        readonly DbProviderFactory factory;

        /// <summary>
        /// This stub accepts a null or empty connection string and a null factory without a check,
        /// where Enterprise Library's constructor throws at once; here the failure only comes at
        /// the first connection or command.
        /// </summary>
        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            ConnectionString = connectionString;
            factory = dbProviderFactory;
        }

        public string ConnectionString { get; }

        public DbConnection CreateConnection()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = ConnectionString;
            return connection;
        }

        /// <summary>
        /// An empty query is passed on to the provider here, where Enterprise Library's
        /// GetSqlStringCommand rejects it with an ArgumentException.
        /// </summary>
        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        DbCommand Command(CommandType commandType, string commandText)
        {
            DbCommand command = GetSqlStringCommand(commandText);
            command.CommandType = commandType;
            return command;
        }

        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection connection = CreateConnection();
            connection.Open();
            command.Connection = connection;
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public IDataReader ExecuteReader(CommandType commandType, string commandText) => ExecuteReader(Command(commandType, commandText));

        T Execute<T>(DbCommand command, Func<DbCommand, T> execute)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                command.Connection = connection;
                return execute(command);
            }
        }

        public object ExecuteScalar(DbCommand command) => Execute(command, c => c.ExecuteScalar());

        public object ExecuteScalar(CommandType commandType, string commandText) => ExecuteScalar(Command(commandType, commandText));

        public int ExecuteNonQuery(DbCommand command) => Execute(command, c => c.ExecuteNonQuery());

        public int ExecuteNonQuery(CommandType commandType, string commandText) => ExecuteNonQuery(Command(commandType, commandText));

        public DataSet ExecuteDataSet(DbCommand command) => Execute(command, c =>
        {
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = c;
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet);
            return dataSet;
        });

        public DataSet ExecuteDataSet(CommandType commandType, string commandText) => ExecuteDataSet(Command(commandType, commandText));
    }

    public class GenericDatabase : Database
    {
        public GenericDatabase(string connectionString, DbProviderFactory dbProviderFactory)
            : base(connectionString, dbProviderFactory)
        {
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    /// <summary>The SQL Server database of the block (named by DatabaseWrapper's usings).</summary>
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString)
            : base(connectionString, System.Data.SqlClient.SqlClientFactory.Instance)
        {
        }
    }
}
