// Stand-in for the ERP's company business layer (Focus.Company.BL), which is not in this
// repository: OpenCompany.LoadCompanyList as 004's Helper.GetCompanyList calls it.
using System;
using System.Collections.Generic;
using System.Data;
using Focus.Company.DataStructs;
using Focus.DatabaseFactory;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Focus.Company.BL
{
    /// <summary>
    /// Reads the companies of the central database (mCore_Company).
    /// </summary>
    public class OpenCompany
    {
        public IEnumerable<CompanyList> LoadCompanyList(ref string sError, bool bCheckRights)
        {
            var lstCompanies = new List<CompanyList>();
            try
            {
                Database db = DatabaseWrapper.GetDatabase(-2);
                string strSql = "select iCompanyId, sCompanyName from mCore_Company";
                using (IDataReader dr = db.ExecuteReader(CommandType.Text, PostgreSQL.bUsePostgreSql ? PostgreSQL.ConvertSqlToPostgre(strSql) : strSql))
                {
                    while (dr.Read())
                    {
                        int iCompId = Convert.ToInt32(dr["iCompanyId"]);
                        lstCompanies.Add(new CompanyList { ChildCompanyId = iCompId, Name = Convert.ToString(dr["sCompanyName"]), Code = DatabaseWrapper.GetCompanyCode(iCompId) });
                    }
                }
            }
            catch (Exception ex)
            {
                sError = ex.Message;
            }
            return lstCompanies;
        }
    }
}
