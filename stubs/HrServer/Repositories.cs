// Stand-in for the repositories of the HR/payroll server that loads 004 (not in this repository):
// the members 004's jobs call. A member that runs a statement the library hands it runs it, turned
// into PostgreSQL by 003's converter, on the logged-in company's database (003's DatabaseWrapper);
// one that reads a list reads its table (004_ObdeLix/Sql/hcm.sql). Any other member throws
// NotSupportedException.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Focus.DatabaseFactory;
using Focus.RD.DataStructs;
using Microsoft.Practices.EnterpriseLibrary.Data;
using ObdeLix.DS;
using ObdeLix.DS.Repository;
using ObdeLix.DS.Service;
using ObdeLix.Infrastructure;
using ObdeLix.Service;

namespace HrServer
{
    public static partial class Server
    {
        static partial void RegisterRepositories()
        {
            Factory.Register(AppFxRepository.CommonMethodsRepository, Repository.Of<ICommonMethodsRepository>(new CommonMethods()));
            Factory.Register(AppFxRepository.ComponentsRepository, Repository.Of<IComponentsRepository>(new TableList<ComponentsDS>("select * from cPay_Components order by iSequenceId")));
            Factory.Register("TagDetailsRepository", Repository.Of<ITagDetailsRepository>(new TableList<TagDetailsDS>("select * from cPay_Tags order by iBodyId")));
            Factory.Register("EmployeeRepository", Repository.Of<IEmployeeRepository>(new Employees()));
            Factory.Register("SettingsRepository", Repository.Of<ISettingsRepository>(new TableList<SettingsDS>("select * from cPay_Settings")));
            Factory.Register("LayoutRepository", Repository.Of<ILayoutRepository>(new Layouts()));
            Factory.Register(AppServices.GeneralService, Repository.Of<IGeneralService>(new General()));
            Factory.Register(AppServices.LeaveApplicationService, Repository.Of<ILeaveApplicationService>(new LeaveApplications()));
        }
    }

    /// <summary>
    /// A repository interface whose members run the public method of the same name and parameters
    /// of the object behind it; the others throw NotSupportedException.
    /// </summary>
    class Repository : RealProxy
    {
        readonly object members;

        Repository(Type type, object members) : base(type)
        {
            this.members = members;
        }

        public static T Of<T>(object members) => (T)new Repository(typeof(T), members).GetTransparentProxy();

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            MethodInfo method = members.GetType().GetMethod(call.MethodName, ((MethodInfo)call.MethodBase).GetParameters().Select(p => p.ParameterType).ToArray());
            if (method == null)
                return new ReturnMessage(new NotSupportedException(call.MethodBase.DeclaringType.Name + "." + call.MethodName), call);
            object[] args = call.Args;
            try
            {
                return new ReturnMessage(method.Invoke(members, args), args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }
    }

    /// <summary>
    /// Runs the statements it is handed on the logged-in company's database (GetRowValuesDirect: on the
    /// database of the company with the code given); a failure gives its message and no result.
    /// </summary>
    class CommonMethods
    {
        static T Run<T>(int iCompId, string sqlQuery, ref string sErrorMsg, Func<Database, string, T> run)
        {
            try
            {
                Database db = DatabaseWrapper.GetDatabase(iCompId);
                return run(db, PostgreSQL.ConvertSqlToPostgre(sqlQuery));
            }
            catch (Exception e)
            {
                sErrorMsg = e.Message;
                return default(T);
            }
        }

        static List<RowValue> Rows(DataSet dataSet)
        {
            var rows = new List<RowValue>();
            foreach (DataRow dataRow in dataSet == null ? new DataRow[0] : dataSet.Tables[0].Select())
            {
                var row = new RowValue();
                foreach (DataColumn column in dataRow.Table.Columns)
                    row[column.ColumnName] = dataRow[column];
                rows.Add(row);
            }
            return rows;
        }

        static DataSet GetDataSet(int iCompId, string sqlQuery, ref string sErrorMsg) => Run(iCompId, sqlQuery, ref sErrorMsg, (db, sql) => db.ExecuteDataSet(CommandType.Text, sql));

        public DataSet GetDataSet(string sqlQuery, ref string sErrorMsg) => GetDataSet(Helper.GetCompanyID, sqlQuery, ref sErrorMsg);

        public object GetExecuteScalar(string sqlQuery, ref string sErrorMsg) => Run(Helper.GetCompanyID, sqlQuery, ref sErrorMsg, (db, sql) => db.ExecuteScalar(CommandType.Text, sql));

        public object GetSqlSingleValueResult(string strQuery, ref string sErrorMsg) => GetExecuteScalar(strQuery, ref sErrorMsg);

        public List<RowValue> GetSQLQueryRowsValueList(string sqlQuery, ref string sErrorMsg) => Rows(GetDataSet(sqlQuery, ref sErrorMsg));

        /// <summary>The rows of a statement of this server's own, its values given as the parameters @p0, @p1, ...</summary>
        public static List<RowValue> Rows(string sqlQuery, params object[] values)
        {
            Database db = DatabaseWrapper.GetDatabase(Helper.GetCompanyID);
            DbCommand command = db.GetSqlStringCommand(sqlQuery);
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "p" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            return Rows(db.ExecuteDataSet(command));
        }

        public string GetDBConnectionString() => DatabaseWrapper.GetDatabase(Helper.GetCompanyID).ConnectionString;

        public List<RowValue> GetRowValuesDirect(string sqlQuery, string sCompCode, ref string sErrorMsg) =>
            Rows(GetDataSet((int)Helper.GetCompanyId(sCompCode), sqlQuery, ref sErrorMsg));
    }

    /// <summary>FindAll of a list repository: the rows of its table, each column in the property of its name.</summary>
    class TableList<T> where T : new()
    {
        readonly string query;

        public TableList(string query)
        {
            this.query = query;
        }

        public IEnumerable<T> FindAll(ref string strErrMsg)
        {
            return new CommonMethods().GetSQLQueryRowsValueList(query, ref strErrMsg).Select(row =>
            {
                var item = new T();
                foreach (string column in row.Keys)
                {
                    PropertyInfo property = typeof(T).GetProperty(column, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                    if (property != null && row[column] != DBNull.Value)
                        property.SetValue(item, Convert.ChangeType(row[column], property.PropertyType));
                }
                return item;
            }).ToList();
        }
    }

    class Employees
    {
        /// <summary>The employee master's (module 1004) shown fields: id, column, caption and data type.</summary>
        public List<Tuple<int, string, string, int>> LoadEmployeeInformationColumnsForRD()
        {
            string strErrMsg = null;
            return new CommonMethods().GetSQLQueryRowsValueList("select iFieldId, sFieldName, sCaption, iDataTypeId from vPay_Fields where iTypeId = 1004 and iLanguageId = 0 and bHidden = 0 order by iFieldId", ref strErrMsg)
                .Select(row => Tuple.Create(Helper.GetIntValue(row["iFieldId"]), Helper.GetStringValue(row["sFieldName"]), Helper.GetStringValue(row["sCaption"]), Helper.GetIntValue(row["iDataTypeId"]))).ToList();
        }

        /// <summary>The employee whom the ERP user logs in as (0: none).</summary>
        public int GetFocusUserEmpId(int iUserId) =>
            CommonMethods.Rows("select iMasterId from mPay_Employee where iUserId = @p0", iUserId).Select(row => Helper.GetIntValue(row["iMasterId"])).FirstOrDefault();
    }

    /// <summary>The layouts: each module's fields (vPay_Fields) on its table (cPay_ModuleTypes.sTableName).</summary>
    class Layouts
    {
        static List<RowValue> Fields(int iModuleId) =>
            CommonMethods.Rows("select f.iFieldId, f.sFieldName, m.sTableName from vPay_Fields f join cPay_ModuleTypes m on m.iTypeId = f.iTypeId where f.iTypeId = @p0 and f.iLanguageId = 0 order by f.iFieldId", iModuleId);

        /// <summary>A module's report: the chosen fields of its table.</summary>
        public string GetRDReportQuery(List<FieldData> lstFieldData, int iModuleId, bool IsCombo, List<_Filter> Filters, int iDate, string sSearchKey, List<ValueNamePair> lstParams)
        {
            List<RowValue> fields = Fields(iModuleId);
            return "select " + string.Join(", ", lstFieldData.Select(f => fields.First(row => Helper.GetIntValue(row["iFieldId"]) == f.FieldId)["sFieldName"])) + " from " + fields[0]["sTableName"];
        }

        /// <summary>The fields of a module's record iTransId.</summary>
        public EmailDataDS GetExtraFieldQuery(int iModuleId, bool bIsBodyField, int iTransId, ref string sErrMsg, List<ValueNamePair> Params)
        {
            List<RowValue> fields = Fields(iModuleId);
            return new EmailDataDS { sqlQuery = "select " + string.Join(", ", fields.Select(row => row["sFieldName"])) + " from " + fields[0]["sTableName"] + " where iTransId = " + iTransId };
        }
    }

    class General
    {
        /// <summary>The masters of a type (18: employees) that the login's role may see, comma-separated; "" when none are listed.</summary>
        public string GetRoleWiseMasterIds(string sTableName, int iMasterType) =>
            string.Join(",", CommonMethods.Rows("select iMasterId from cPay_RoleMasterIds where iRoleId = @p0 and iMasterType = @p1 order by iMasterId", Helper.GetSessionDTO.globalPref.iRoleId, iMasterType).Select(row => row["iMasterId"]));
    }

    class LeaveApplications
    {
        /// <summary>The days of each leave (pay components of type 5) that the employee (0: the logged-in one) has used on approved applications up to dToDate.</summary>
        public LeaveApplicationDS LoadLeaveDetails(int iEmpId, long dFromDate, long dDate, long dToDate, int iHalfDayLeave, int iTransId, int PayScreenType, int LeaveGroupType, int iPaymentType,
            PayrollType PayrollType, PayrollRefType payrollRefType, int PayrollRefId, int iReportId, int LeaveEncashId, long dreturnFromDate, float fWorkedDays)
        {
            int iEmp = iEmpId > 0 ? iEmpId : Helper.LoginEmpId;
            return new LeaveApplicationDS
            {
                iEmpId = iEmp,
                leaveApplication_DetailsDS = CommonMethods.Rows(@"select c.iComponentId, c.sName, coalesce(sum(d.fUsedNow), 0) fUsed from cPay_Components c
                    left join (tuPay_LeaveApplication_Details d join tPay_LeaveApplication a on a.iTransId = d.iTransId and a.iApprovalStatus = 1 and a.iEmpId = @p0)
                    on d.iLeaveType = c.iComponentId and d.dLeaveStartDate <= @p1 where c.iType = 5 group by c.iComponentId, c.sName, c.iSequenceId order by c.iSequenceId", iEmp, (int)dToDate)
                    .Select(row => new LeaveApplication_DetailsDS { iLeaveType = Helper.GetIntValue(row["iComponentId"]), sLeaveName = Helper.GetStringValue(row["sName"]), iUsed = Convert.ToSingle(row["fUsed"]) }).ToList()
            };
        }
    }
}
