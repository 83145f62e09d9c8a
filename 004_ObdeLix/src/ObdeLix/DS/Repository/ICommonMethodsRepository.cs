/*
 * Declares the shared-query repository over GeneralDS: a holiday next-day lookup, combo list
 * building, ad hoc queries that return row lists, DataSets or scalars, report customization,
 * backup and restore file loading, and assorted id and name lookups. Many methods return error
 * text through a ref string, so callers should read that string as well as the return value.
 */
using System.Collections.Generic;
using System.Data;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface ICommonMethodsRepository : IRepositoryBase<GeneralDS>, IEntityBase
    {
        /// <summary>
        /// Takes the holiday list and the date to check as long values and returns a long.
        /// </summary>
        long GetHolidayNextDay(List<long> lstHolidays, long iDateToCheck);

        /// <summary>
        /// Only the first four strings are required; the rest default to null, null, -1 and false.
        /// iSearchBy is a short, so an int argument needs a cast unless it is a constant in range.
        /// </summary>
        string GetComboList(string sData, string sTableName,
                                            string sColumns, string sSearchColumn,
                                            string sWhereCondition = null,
                                            string sDefaultValue = null, short iSearchBy = -1, bool IsQueryOnly = false);

        /// <summary>
        /// The two overloads differ by parameters: table, columns and condition yield RowDataDS
        /// rows, while a single query string yields an int.
        /// </summary>
        List<RowDataDS> GetQueryExecute(string TableName, string CSVColumns, string Condition, ref string sErrorMsg);
        int GetQueryExecute(string sqlQuery, ref string sErrorMsg);
        List<ValueNamePair> GetPaySettings(ref string sErrMsg);
        List<RowValue> GetRowsValueList(string TableName, string CSVColumns, string Condition,ref string sErrorMsg);
        List<RowValue> GetSQLQueryRowsValueList(string sqlQuery, ref string sErrorMsg);
        /// <summary>
        /// The four ref strings let the method return the table and member names alongside the bool
        /// result.
        /// </summary>
        bool GetMasterTableName(int iFieldId, ref string strTbl, ref string strDisplayMember, ref string strValueMember, ref string strDefaultValue);
        
        /// <summary>
        /// Splits the same way as GetQueryExecute, table, columns and condition versus a single
        /// query, but here returns a DataSet.
        /// </summary>
        DataSet GetDataSet(string TableName, string CSVColumns, string Condition, ref string sErrorMsg);
        DataSet GetDataSet(string sqlQuery, ref string sErrorMsg);
        ReportCustmizeDS GetReportCustomizeAvailableList(int ReportId, int ScreenId);
        void SaveReportCustomizeFields(ReportCustmizeDS reportCustomizeDS);


        void DeleteCustomizationColumns(int iLayoutId = 0);
        void DeleteCustomizationLayouts(int iLayoutId = 0);
        List<ValueNamePair> getLeaveRegisterColumns(string strColQuery);
        List<ValueNamePair> getFrequencyPeriodNames(string strColQuery);
        /// <summary>
        /// Returns object, so callers must cast or convert the result; GetExecuteScalar below has
        /// the same parameter and return shape.
        /// </summary>
        object GetSqlSingleValueResult(string strQuery, ref string sErrorMsg);
        /// <summary>
        /// Every argument is optional: the table name defaults to null, the master type to 0 and
        /// the group id to -1.
        /// </summary>
        string GetRoleWiseMasterIds(string sTableName = null, int iMasterType = 0, int iGroupId = -1);
        string GetScreenName(int iScreenId = 0, int iLanguageId = 0);
        string GetStaticComboValue(int ModuleId = 0);
        List<ValueNamePair> getReportLayoutNames(int iReportId = 0);
        string GetRolewisePayGroupIds();
        string getAllEmployeeList();
        BackUPFilesDS getBackUPFile(string prefix,string backupfilepath,string tempfilepath,int errorflag);
        RestoreFileDS LoadRestoreFile(string prefix, string backupfilepath, string tempfilepath, int errorflag);
        string getPayBatchName(int PayGroupId);
        double GetSectorRate(int iEmpId, long iDate, AirTicketType airTicketType);
        void UpdateFileSysRecord(List<FileUploadDS> lstFileUploadDS, int iTransId, int iBodyId);
        string GetcsvSCycleTypeId();
        List<RowValue> GetRowValuesDirect(string sqlQuery,string sCompCode, ref string sErrorMsg);
        object GetExecuteScalar(string sqlQuery, ref string sErrorMsg);
        double GetAirTicketEncashmentAmt(int iEmpId, long iPayFeqPeriodId, AirTicketType airTicketType);
        List<RowValue> GetModuleFieldValue(int iModuleId, int iRecordId, string sColumns);
        object GetValueFromSingleValueFunction(string spName, long iStDate, long iEndDate, string Data);
        int GetDeleteAllTransactions(ref string sErrMsg);
        string GetRolewisePaybatchIds();
        string GetResignedTerminatedStatus();
        string GetDBConnectionString();
        int SetReferenceTransaction(int iModuleId, int iRecordId, int iRefModuleId, int iRefRecordId,WorkflowActions workflowActions, int iWorkflowId);
    }
}
