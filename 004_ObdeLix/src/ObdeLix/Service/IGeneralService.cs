/*
 * Declares a general-purpose service contract that covers document numbering, combo and SQL row
 * lookups, and holiday date queries. It also covers company and pay preference loading, record
 * checks, link generation, password recovery and RD report helpers. Several members take and
 * return the shared infrastructure request and response messages.
 */
using System.Collections.Generic;

using Focus.RD.DataStructs;
using Focus.Common.DataStructs;
using Focus.Company.DataStructs;
using Focus.Web.Mvc.Session;


namespace ObdeLix.Service
{
    public interface IGeneralService : ObdeLix.Infrastructure.IServiceBase
    {
        string GetDocumentNo(int iModuleId, int iFieldId = 0);
        string GenerateDocNo(string actualString, string stringFormat);
        string GetComboList(string sData, string sTableName, string sColumns, string sWhereCondition = null);
        /// <summary>
        /// The holidays arrive as a CSV string, and the compare date and the result are both long
        /// values.
        /// </summary>
        long GetHolidayNextDay(string sCSVHolidays, long dCompareDate);
        List<ObdeLix.DS.GeneralListDS> GetGenLstHoliDayDates(int iPositionID, long dFromDate, long dToDate);
        ObdeLix.Infrastructure.IResponseMessage GetQueryExecute(ObdeLix.Infrastructure.IRequestMessage data);
        ObdeLix.Infrastructure.IResponseMessage GetPaySettings(ObdeLix.Infrastructure.IRequestMessage data);
        ObdeLix.Infrastructure.IResponseMessage GetRowsValueList(ObdeLix.Infrastructure.IRequestMessage data);
        List<ObdeLix.DS.RowValue> GetSQLQueryRowsValueList(string sqlQuery);
        string GetRoleWiseMasterIds(string sTableName = null, int iMasterType = 0);
        List<CompanyList> GetCompanyList();
        /// <summary>
        /// The SessionDTO is passed by ref, so an implementation may replace the caller's instance
        /// as well as fill it.
        /// </summary>
        void LoadPayPref(ref SessionDTO sessionDTO);
        bool IsRecordExists(int iModuleType, int iRecordId);
        bool IsDeleteCheck(int screenID, int recordId);
        /// <summary>
        /// The parameter list is optional and defaults to null, and the module id and transaction
        /// id default to zero.
        /// </summary>
        string GenerateLink(string sAction, string sController, string sArea, List<ObdeLix.DS.ValueNamePair> lstParams = null, int ModuleId = 0, int iTransId = 0);
        bool ReIndex(bool bIsFromLogin = false);
        string HcmForgotPassword(string sUsername, int iCompanyId);
        int GetDeleteAllTransactions(ref string sErrMsg);
        string RD_GetFilterCondition(_Filter[] arrFilter = null, List<IdNamePair> lstColumnsNames = null);
        string RD_GetTempMasterNameValue(int iFieldId, string sCodeValue);
        string RD_GetstrFilterCondition(string strFilterCondition = null, int iReportId = 0, string strQuery = null);
        FieldData[] RD_GetAllColumns(IdNamePair[] arrDefault, FieldData[] arrExtra);
        string RD_GetReportName(int iReportId, int iSelectionTagType = 0);
        /// <summary>
        /// Returns the rendered report as a byte array for the given report, layout, selected
        /// parameters and from and to dates, in the requested ReportOutput.
        /// </summary>
        byte[] GetRDReportByteArray(int iReportId, int iLayoutId, List<object> selectedParams, long iFromDate, long iToDate, ReportOutput reportOutput);
        string EssForgotPassword(string sUserName, string sCompCode);
    }
}
