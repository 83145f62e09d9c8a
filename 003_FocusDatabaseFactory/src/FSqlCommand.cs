/*
 * Wraps a SqlCommand, first rewriting its statement for PostgreSQL when the static flag is set,
 * and opens or closes the command's connection.
 */
using System.Data;
using System.Data.SqlClient;

namespace Focus.DatabaseFactory
{
    internal class FSqlCommand
    {
        private SqlCommand innerCmd;

        public FSqlCommand(string stmnt, SqlConnection conn)
        {
            // The flag is read once here, so changing it later leaves this command's text as
            // built.
            if (PostgreSQL.bUsePostgreSql)
            {
                stmnt = PostgreSQL.ConvertSqlToPostgre(stmnt);
            }
            this.innerCmd = new SqlCommand(stmnt, conn);
        }

        public void OpenConnection()
        {
            this.innerCmd.Connection.Open();
        }

        public void CloseConnection()
        {
            if (this.innerCmd.Connection.State == ConnectionState.Open)
            {
                this.innerCmd.Connection.Close();
            }
        }
    }
}
