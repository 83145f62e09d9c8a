using System;
using System.Data;
using Focus.DatabaseFactory;

namespace BraraVia
{
    /// <summary>The controller's access to the company database, through the program's own
    /// company database lookup and its T-SQL to PostgreSQL converter.</summary>
    public class ClsDataAcceslayer
    {
        public static DataSet GetData1(string strSelQry, int CompanyId, ref string error)
        {
            try
            {
                var db = DatabaseWrapper.GetDatabase(CompanyId);
                return db.ExecuteDataSet(CommandType.Text, PostgreSQL.ConvertSqlToPostgre(strSelQry));
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return null;
            }
        }

        public int GetQueryExe(string strQry, int CompanyId, ref string error)
        {
            try
            {
                var db = DatabaseWrapper.GetDatabase(CompanyId);
                return db.ExecuteNonQuery(CommandType.Text, PostgreSQL.ConvertSqlToPostgre(strQry));
            }
            catch (Exception ex)
            {
                error = ex.Message;
                SetLog(ex.Message);
                return 0;
            }
        }

        public int GetExecute(string strQry, int CompanyId, ref string error) => GetQueryExe(strQry, CompanyId, ref error);

        /// <summary>A date as the ERP stores it: y&lt;&lt;16 | m&lt;&lt;8 | d.</summary>
        public static int GetDateToInt(DateTime dt) => (dt.Year << 16) | (dt.Month << 8) | dt.Day;

        public void SetLog(string content) => Controllers.PridaviaProductionController.Log(content);
    }
}
