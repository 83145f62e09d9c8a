/*
 * Builds the SQL text and the field lists that the report designer uses for payroll modules.
 * GetTransactionSetForPayroll lists the modules a report can draw on. GeRDQueryForPayroll walks
 * the report's transaction sets and gathers each set's header fields, either from a saved layout
 * or from the record's columns. It has GetRDQuery turn each set into a query, joins those queries
 * with union, and can wrap the result in a filter. GetModuleFields builds a module's columns and
 * registers their ids in the shared lstDictDBFields dictionary, which AddColumns also fills and
 * which getSelectedMasterIDsCondition reads later, so field lists must be loaded before that
 * condition can be built. Employee master reports get extra component columns from the callbacks,
 * with matching pivot SQL.
 */
using Focus.RD.BL;
using Focus.Common.DataStructs;
using ObdeLix.DS.Repository;
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using FDataStructs = Focus.RD.DataStructs;

namespace ObdeLix.DS
{
    public partial class PayReportDS
    {
        /// <summary>
        /// Gives fixed SQL only for the recruitment evaluation module and an empty string for any
        /// other id. With IsColumns set, the query returns no rows but keeps its full column set,
        /// which GetModuleFields reads to learn the column names.
        /// </summary>
        public string GetStaticModuleQuery(int iModuleId, bool IsColumns)
        {
            string strSqlText = string.Empty;

            if (iModuleId == (int)Modules.PayRecruitmentEvaluation)
            {
                // Decision codes 51 to 58 become text through the CASE, and any other code gives
                // NULL. Only the employee join is a left join, so an evaluation whose candidate
                // has no employee stays in the result. An evaluation missing any of the other
                // joined rows is dropped.
                strSqlText = @"select jo.sName JobOpening,sc.sName SelectionCycle,rnd.sName RoundName,cand.sName
                    ,emp.sName Employee,eval.dRoundDate,eval.fRoundScore,usr.sName Recruiter
                    ,eval.sRemarks
                    ,(case eval.iDecision when 51 then 'PENDING' when 52 then 'REPEAT' when 53 then 'APPROVED' when 54 then 'REJECTED' when 55 then 'HIRED' when 56 then 'POCKET' when 57 then 'NEW' when 58 then 'OTHER' end) Decision  
                    ,eval.fCutoffMarks
                    ,pos.sName Position
                    ,eval.dRoundTime
                    from tPay_Evalution eval inner join tPay_JobOpenings jo on jo.iTransId=eval.iJobOpeningId
                    inner join tPay_SelectionCycle sc on sc.iTransId=eval.iSelectionCycleId
                    inner join tPay_Rounds rnd on rnd.iTransId=eval.iRoundId
                    inner join tPay_Candidate cand on cand.iTransId=eval.iCandidateId
                    left join mPay_Employee emp on emp.iMasterId=cand.iEmpId
                    inner join mPay_Employee usr on usr.iMasterId=eval.iRecruiterId    
                    --inner join mSec_Users usr on usr.iUserId=eval.iRecruiterId --changed for Employee in Recruitment
                    inner join mPay_Position pos on pos.iMasterId=eval.iPositionId";
                if (IsColumns)
                {
                    // Appended after the last join, so it acts as the query's only WHERE clause,
                    // and the always-false test yields zero rows.
                    strSqlText += " where 1=2 ";
                }
            }
            return strSqlText;
        }

        /// <summary>
        /// Reads the selectable modules from the database, gives six of them fixed display names
        /// and keeps the rest only if they are in an allowed set. The result is an array of id and
        /// name pairs, in the order of the query's app id column.
        /// </summary>
        public IdNamePair[] GetTransactionSetForPayroll()
        {
            List<IdNamePair> lstVouchers = new List<IdNamePair>();
            string sErrorMsg = string.Empty;

            // Three sources are combined: modules of the listed applications that have screen type
            // 1 and are not ERP modules, type 1004 with app id 0, and non-ERP types from 50000 up,
            // also with app id 0. UNION removes identical rows, and "order by 3" sorts on iAppId.
            string sQry = string.Format(@"select iTypeId,sModuleName,app.iAppId
                                        from cPay_ModuleTypes mType
                                        inner join cPay_AppModules appMod on mType.iTypeId=appMod.iModuleId
                                        inner join cPay_Application app on app.iAppId=appMod.iAppId
                                        where app.iAppId in(2,3,4,5,6,7,12,15,16,24) and iScreenType=1 and bERPModule<>1
                                        union
                                        select iTypeId,sModuleName,0 iAppId
                                        from cPay_ModuleTypes mType
                                        where iTypeId=1004
                                        union
                                        select iTypeId,sModuleName,0 iAppId
                                        from cPay_ModuleTypes mType
                                        where iTypeId>=50000 and bERPModule=0 and iERPModuleId=0
                                        order by 3");
            ICommonMethodsRepository oCommonMethodsRepo = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            List<RowValue> lstResult = oCommonMethodsRepo.GetSQLQueryRowsValueList(sQry, ref sErrorMsg);
            foreach (RowValue row in lstResult)
            {
                int iVoucherType = Helper.GetIntValue(row["iTypeId"]);
                string strVoucherName = Helper.GetStringValue(row["sModuleName"]);

                // Renamed modules are always kept. Any other type is skipped unless it is one of
                // the listed modules or is 50000 or above. For example, type 50001 is kept under
                // its own sModuleName, while an unlisted type below 50000 is dropped.
                if ((int)Modules.PayrollTransaction == iVoucherType) strVoucherName = "Payroll";
                else if ((int)Modules.PayrollArrear == iVoucherType) strVoucherName = "Arrears";
                else if ((int)Modules.AnnualLeave == iVoucherType) strVoucherName = "Annual Leave";
                else if ((int)Modules.FinalSettlement == iVoucherType) strVoucherName = "Final Settlement";
                else if ((int)Modules.FAPosting == iVoucherType) strVoucherName = "Journal Entries";
                else if ((int)Modules.EmployeeMaster == iVoucherType) strVoucherName = "Employee Master";
                else if (!((int)Modules.Vacation == iVoucherType
                || (int)Modules.Overtime == iVoucherType
                || (int)Modules.Loan == iVoucherType
                || (int)Modules.OtherPaymentDeduction == iVoucherType
                || (int)Modules.Expense == iVoucherType
                || (int)Modules.TimeSheet == iVoucherType
                || (int)Modules.PayRecruitmentEvaluation == iVoucherType
                || (int)Modules.Attendance == iVoucherType || (int)Modules.Shifts == iVoucherType || iVoucherType >= 50000))
                {
                    continue;
                }

                lstVouchers.Add(new IdNamePair { ID = iVoucherType, Name = strVoucherName });
            }
            return lstVouchers.ToArray();
        }

        /// <summary>
        /// Returns one SQL text for all transaction sets of the report: each set's query, joined
        /// with union, after {0} has been replaced by the current date. When the backend produces a
        /// filter string, that filter wraps the whole union.
        /// </summary>
        public string GeRDQueryForPayroll(FDataStructs._Reports reports, FDataStructs.RepRecord repRecord, int iCompId)
        {
            List<IdNamePair> lstVouchers = new List<IdNamePair>();
            RDBackend objBackend = new RDBackend();
            string[] strErrMsg = null;
            // The filter is computed once here but is applied only at the end, to the rows of the
            // combined query.
            string sFilterQuery = objBackend.get_filter_string(reports.Parameters, reports.Filters, repRecord, iCompId, ref strErrMsg);

            string strExecutionQuery = string.Empty;
            //Pull the Headers and Records that you need with fields that they demand
            var lstHeaders = new List<FDataStructs.FieldData>();
            string sErrorMsg = string.Empty;
            string strGroupingQry = string.Empty;
            ICommonMethodsRepository oCommonMethodsRepo = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            foreach (FDataStructs._TransactionSet transSet in reports.TransactionSets)
            {
                int iModuleType = transSet.VoucherType;
                // When the report has groupings, the set's VoucherType is read as a report id and
                // mapped to the real voucher type through the year-specific table. The mapped
                // value is written back into the set at the next step, so the caller's object is
                // changed.
                if (repRecord.ReportCustomize.Groupings != null && repRecord.ReportCustomize.Groupings.Length > 0)
                {
                    string sQry = string.Format(@"select iVoucherType from cCore_ReportTransactionSet_{0} where iReportId = {1}",
                        FConvert.GetYearId(iCompId), transSet.VoucherType);

                    // Errors from this lookup go into strGroupingQry, not into sErrorMsg.
                    iModuleType = Helper.GetIntValue(oCommonMethodsRepo.GetSqlSingleValueResult(sQry, ref strGroupingQry));
                }
                transSet.VoucherType = iModuleType;

                // lstVouchers is shared by all sets, so this header column and each set's columns
                // accumulate across the loop. That accumulated list is what the grouping branch
                // later assigns to repRecord.Columns.
                lstVouchers.Add(new IdNamePair { ID = 0, Name = "iHeaderId", Tag = MasterDataType.NUMERIC });
                // A saved layout, when one is set, supplies the columns and their parent ids.
                // Without one, the record's selected columns are used, and their parent ids are
                // taken from the report layout.
                if (repRecord.LayoutId > 0)
                {
                    // For layout Starts.
                    string sQry = string.Format(@"select iFieldId, iParentId, iSubParentId, sColumn,iType from cCore_ReportColumns_{0} where iLayoutId = {1}",
                        FConvert.GetYearId(iCompId), repRecord.LayoutId);

                    List<RowValue> lstResult = oCommonMethodsRepo.GetSQLQueryRowsValueList(sQry, ref sErrorMsg);
                    int iRef = 1;
                    foreach (RowValue row in lstResult)
                    {
                        lstHeaders.Add(new FDataStructs.FieldData
                        {
                            FieldId = Helper.GetIntValue(row["iFieldId"]),
                            ParentId = Helper.GetIntValue(row["iParentId"]),
                            SubParentId = Helper.GetIntValue(row["iSubParentId"]),
                            FieldName = Helper.GetStringValue(row["sColumn"])
                        });
                        // The stored iType is cast directly to MasterDataType, so the table's
                        // numbers must match that enum.
                        lstVouchers.Add(new IdNamePair { ID = Helper.GetIntValue(row["iFieldId"]), Tag = (MasterDataType)Helper.GetIntValue(row["iType"]), Name = Helper.GetStringValue(row["sColumn"]) });
                        iRef = iRef + 1;
                    }
                    //for Layout Ends
                }
                else
                {
                    //Adding Columns to the Document table for column and also for the inline filters
                    int m = 0;
                    // Each selected column copies ParentId and SubParentId from the first layout
                    // column with the same FieldId. When no layout column matches, both stay 0.
                    while (m < repRecord.Columns.Length)
                    {
                        var iParentId = 0;
                        var iSubParentId = 0;

                        var lstLayoutColumn = reports.Layout.Columns.Where(c => c.FieldId == repRecord.Columns[m].ID) as IEnumerable<FDataStructs._Column>;

                        if (lstLayoutColumn != null)
                        {
                            List<FDataStructs._Column> lstColumns = lstLayoutColumn.ToList();
                            if (lstColumns.Count > 0)
                            {
                                MasterDataType iDataTypeId = lstColumns[0].DataTypeId;
                                iSubParentId = lstColumns[0].SubParentId;
                                iParentId = lstColumns[0].ParentId;
                            }
                        }

                        lstHeaders.Add(new FDataStructs.FieldData
                        {
                            FieldId = repRecord.Columns[m].ID,
                            SubParentId = iSubParentId,
                            ParentId = iParentId,
                            FieldName = repRecord.Columns[m].Name
                        });

                        lstVouchers.Add(new IdNamePair { ID = repRecord.Columns[m].ID, Tag = repRecord.Columns[m].Tag, Name = repRecord.Columns[m].Name });
                        m = m + 1;

                    }

                }
                // With groupings, repRecord.Columns is replaced by the accumulated list.
                // ExtraColumns are then rebuilt from the module's fields, in the order of that
                // list.
                if (repRecord.ReportCustomize.Groupings != null && repRecord.ReportCustomize.Groupings.Length > 0)
                {
                    repRecord.Columns = lstVouchers.ToArray();
                    // The columns come from GetModuleFields for the mapped module type, which also
                    // registers their ids in lstDictDBFields.
                    var _lstColumns = GetColumnsOfTransactionSetForPayroll(repRecord.Module, iModuleType, 0, iCompId).ToList();
                    var _colls = new List<FDataStructs._Column>();
                    // This id-0 numeric entry stands for the iHeaderId column. The lookup below
                    // matches only ids found among the module's fields, so the header would
                    // otherwise have no extra column.
                    _colls.Add(new FDataStructs._Column { FieldId = 0, ColumnName = "", DataTypeId = MasterDataType.NUMERIC });
                    foreach (IdNamePair item in lstVouchers)
                    {
                        FDataStructs._Column oColumn = _lstColumns.Find(a => a.FieldId == item.ID);

                        if (oColumn != null)
                        {
                            _colls.Add(oColumn);
                        }
                    }

                    repRecord.ExtraColumns = _colls.Select(p => new FDataStructs.FieldData()
                    {
                        ColumnAlias = p.AliasName,
                        ColumnId = p.ColumnId,
                        DataType = p.DataTypeId,
                        FieldId = p.FieldId,
                        FieldName = p.ColumnName,
                        Miscellaneous = p.Miscelleneous,
                        ParentId = p.ParentId,
                        SubParentId = p.SubParentId
                    }).ToArray();
                }


                // A later set's query is joined to the earlier ones with UNION, so identical rows
                // from different sets are merged into one.
                if (strExecutionQuery.Length > 0)
                {
                    strExecutionQuery = strExecutionQuery + Environment.NewLine;
                    strExecutionQuery = strExecutionQuery + "union";
                    strExecutionQuery = strExecutionQuery + Environment.NewLine;
                }

                // A copy is needed because lstHeaders is cleared before the headers are passed on,
                // and passing lstHeaders itself would hand over an empty list.
                List<FDataStructs.FieldData> lstTransHeaders = new List<FDataStructs.FieldData>();
                foreach (FDataStructs.FieldData item in lstHeaders)
                {
                    lstTransHeaders.Add(item);
                }
                // Each set takes only its own headers, so all union parts have the same columns.
                lstHeaders.Clear();

                if (lstTransHeaders.Count > 0)
                {
                    strExecutionQuery += GetRDQuery(lstTransHeaders, iModuleType, reports.Filters == null ? null : reports.Filters.ToList(), repRecord.StartingDate, repRecord.EndingDate, reports, repRecord);

                    // The employee selection is appended straight after this set's query text with
                    // a leading "and". It therefore extends whatever WHERE clause ends that text.
                    if (iModuleType == (int)Modules.EmployeeMaster)
                    {
                        string strSelectedemp = getSelectedMasterIDsCondition(reports, repRecord);
                        if (!string.IsNullOrEmpty(strSelectedemp))
                        {
                            strSelectedemp = " and " + strSelectedemp;
                            strExecutionQuery += strSelectedemp;
                        }
                    }
                }
            }
            // Every {0} in the combined text becomes the current date. Any other literal brace in
            // a set's query would have to be doubled, or string.Format throws a FormatException.
            strExecutionQuery = string.Format(strExecutionQuery, FPayDate.GetCurrentDate());

            if (!string.IsNullOrEmpty(sFilterQuery))
            {
                // The filter applies to the rows of all union parts.
                strExecutionQuery = "select * from (" + strExecutionQuery + ") q where " + sFilterQuery;
            }
            return strExecutionQuery;
        }
        /// <summary>
        /// Chooses the query builder by module type. Employee, Shifts and PayrollTransaction share
        /// the regular payroll query. Vacation, arrear and final settlement use the same builder
        /// with their own reference type, and FA posting has a separate builder. Every other module
        /// goes to the layout repository, which is also the only path that receives the filters,
        /// and it gets only the from-date.
        /// </summary>
        public string GetRDQuery(System.Collections.Generic.List<FDataStructs.FieldData> selectedFields, int iModuleType, List<FDataStructs._Filter> filters, int iFromDate, int iToDate, FDataStructs._Reports reports, FDataStructs.RepRecord repRecord)
        {
            switch (iModuleType)
            {
                case (int)Modules.Employee:
                case (int)Modules.Shifts:
                case (int)Modules.PayrollTransaction:
                    return GetRDReportQuery_Payroll(selectedFields, iFromDate, iToDate, PayrollRefType.REGULAR, reports, repRecord);
                case (int)Modules.Vacation:
                    return GetRDReportQuery_Payroll(selectedFields, iFromDate, iToDate, PayrollRefType.VACATION, reports, repRecord);
                case (int)Modules.PayrollArrear:
                    return GetRDReportQuery_Payroll(selectedFields, iFromDate, iToDate, PayrollRefType.ARREAR, reports, repRecord);
                case (int)Modules.FinalSettlement:
                    return GetRDReportQuery_Payroll(selectedFields, iFromDate, iToDate, PayrollRefType.FINALSETTLMENT, reports, repRecord);
                case (int)Modules.FAPosting:
                    return GetRDReportQuery_FAPosting(selectedFields, iFromDate, iToDate, reports, repRecord);
                default:
                    return Factory.GetObject<ILayoutRepository>("LayoutRepository").GetRDReportQuery(selectedFields, iModuleType, false, filters, iFromDate);
            }
        }

        /// <summary>
        /// Only the employee master gets a query here; any other module id gives an empty string.
        /// Each employee's earning and deduction rows are turned into (Val, Col) pairs by the CROSS
        /// APPLY. They are then pivoted with MAX into one column per component and suffix. For
        /// example, an earning named Basic and a deduction named Tax give the pivot list
        /// [Basic],[Basic_Currency],[Basic_Account],[Tax],[Tax_Currency],[Tax_Account].
        /// </summary>
        public string GetRDReportQueryCallBack(int iModuleId, int iDate)
        {
            string strQuery = string.Empty;
            if (iModuleId == (int)Modules.EmployeeMaster)//Added Query For Employee
            {
                string sErrMsg = string.Empty;
                List<ComponentsDS> lstComponent = Factory.GetObject<IComponentsRepository>("ComponentsRepository").FindAll(ref sErrMsg).ToList();
                // The split by iType defines which components become earning columns and which
                // become deduction columns. Components of any other type get no columns.
                List<ComponentsDS> lstEarnings = lstComponent.FindAll(p => p.iType == (int)Components.Earning);
                List<ComponentsDS> lstDeductions = lstComponent.FindAll(p => p.iType == (int)Components.Deduction);
                string Cols = string.Empty;
                for (int i = 0; i < lstEarnings.Count; i++)
                {
                    // Names are escaped because they are placed inside square brackets in the
                    // pivot list.
                    string sName = EscapeSqlIdentifier(lstEarnings[i].sName);
                    // The first earning opens the list without a comma, and every later column
                    // adds one before itself.
                    if (i == 0)
                    {
                        Cols = Cols + "[" + sName + "]";
                        Cols = Cols + ",[" + sName + "_Currency]";
                        Cols = Cols + ",[" + sName + "_Account]";
                    }
                    else
                    {
                        Cols = Cols + ",[" + sName + "]";
                        Cols = Cols + ",[" + sName + "_Currency]";
                        Cols = Cols + ",[" + sName + "_Account]";
                    }
                }

                // A deduction takes a comma before it only after an earlier column, so with no
                // earnings the column list begins with the first deduction.
                for (int j = 0; j < lstDeductions.Count; j++)
                {
                    string sName = EscapeSqlIdentifier(lstDeductions[j].sName);
                    Cols = Cols + (Cols.Length > 0 ? "," : "") + "[" + sName + "]";
                    Cols = Cols + ",[" + sName + "_Currency]";
                    Cols = Cols + ",[" + sName + "_Account]";
                }
                // {0} is the report date as an integer for dbo.IntToDate, {1} the terminated
                // status and {2} the pivot column list. Only the latest revision of each employee
                // on or before the date is kept, and terminated employees are left out. With no
                // components there is nothing to pivot, and no query.
                strQuery = Cols.Length == 0 ? string.Empty : string.Format(@"SELECT * FROM(
                                                  SELECT 0[iHeaderId],iTransId,Val,Col FROM
			                                      (SELECT * FROM
			                                      (SELECT e.iMasterId iTransId,e.sName,e.sCode,e.iRevisionDate,c.sName EarningComponent,ear.iEarningComponentId,ear.fEarningInputValue,ear.iEarningCurrency,ear.iEarningAccount,
	                                                       cp.sName DeductionComponent,de.iDeductionComponentId,de.fDeductionInputValue,de.iDeductionCurrency,de.iDeductionAccount,e.iStatus  FROM vaPay_Employee e
                                                         left join  muPay_Employee_Earnings_Details ear ON e.iMasterId=ear.iMasterId 
		                                                 left join muPay_Employee_Deductions_Details de ON e.iMasterId=de.iMasterId
		                                                 left join cPay_Components c on ear.iEarningComponentId=c.iComponentId 
			                                             left join cPay_Components cp on de.iDeductionComponentId=cp.iComponentId
		                                           UNION
		                                          SELECT e.iMasterId iTransId,e.sName,e.sCode,e.iRevisionDate,c.sName EarningComponent,ear.iEarningComponentId,ear.fEarningInputValue,ear.iEarningCurrency,ear.iEarningAccount,
	                                                      cp.sName DeductionComponent,de.iDeductionComponentId,de.fDeductionInputValue,de.iDeductionCurrency,de.iDeductionAccount,e.iStatus  FROM vaPay_Employee e
	                                                     left join  mruPay_Employee_Earnings_Details ear ON e.iMasterId=ear.iMasterId 
		                                                 left join mruPay_Employee_Deductions_Details de ON e.iMasterId=de.iMasterId
                                                         left join cPay_Components c on ear.iEarningComponentId=c.iComponentId 
			                                             left join cPay_Components cp on de.iDeductionComponentId=cp.iComponentId)U    
		                                         WHERE  U.iStatus<>{1} and iRevisionDate=(SELECT MAX(iRevisionDate) from vaPay_Employee WHERE 
                                                            iRevisionDate<=dbo.IntToDate({0}) and iMasterId = U.iTransId))s		    
			                                     cross apply
	                                                    (select fEarningInputValue,EarningComponent
	                                                              union
	                                                     select iEarningCurrency,EarningComponent+'_Currency'
                                                                  union
                                                         select iEarningAccount,EarningComponent+'_Account'
			                                                      union
                                                         select fDeductionInputValue,DeductionComponent
			                                                      union 
                                                         select iDeductionCurrency,DeductionComponent+'_Currency'
			                                                      union
                                                         select  iDeductionAccount,DeductionComponent+'_Account'
     	                                                    )C(Val,Col))d
	                                                              Pivot(max(Val) for Col in ({2}))pvt", iDate, (int)EmployeeStatus.TERMINATED, Cols);
            }

            return strQuery;
        }

        /// <summary>
        /// Doubles every closing bracket so the name can sit inside [ ] as one identifier. For
        /// example, "A]B" becomes "A]]B", and a null name becomes an empty string.
        /// </summary>
        private static string EscapeSqlIdentifier(string sName)
        {
            return sName == null ? string.Empty : sName.Replace("]", "]]");
        }

        /// <summary>
        /// Returns the fields of the module passed as objTranSetType, at the default depth of
        /// GetModuleFields, as an array.
        /// </summary>
        public FDataStructs._Column[] GetColumnsOfTransactionSetForPayroll(Module oModule, int objTranSetType, int iVoucherType, int iCompId)
        {
            FDataStructs._Column[] lstColumns = GetModuleFields(objTranSetType).ToArray();
            return lstColumns;
        }

        /// <summary>
        /// Adds synthetic fields for the employee master only. An "Earnings" group row with id
        /// 900000 and ParentId -1 comes first, then three numeric fields per earning with ids
        /// counting up from 900001. Deductions follow the same pattern from 910000. For example,
        /// two earnings get ids 900001 to 900006. Earning ids stay below the deduction group only
        /// while there are at most 3333 earnings. The names match the pivot columns built in
        /// GetRDReportQueryCallBack.
        /// </summary>
        public void GetModuleFieldsCallBack(ref List<FDataStructs._Column> documentFields, int iModuleId)
        {
            if (iModuleId == (int)Modules.EmployeeMaster)
            {
                string sErrMsg = string.Empty;
                List<ComponentsDS> lstComponent = Factory.GetObject<IComponentsRepository>("ComponentsRepository").FindAll(ref sErrMsg).ToList();

                List<ComponentsDS> Earnings = lstComponent.FindAll(p => p.iType == (int)Components.Earning);
                List<ComponentsDS> Deductions = lstComponent.FindAll(p => p.iType == (int)Components.Deduction);

                int iField;
                int iGroupId;
                // iField starts equal to the group id, and the pre-increment gives the first child
                // the group id plus one.
                iField = iGroupId = 900000;
                documentFields.Add(new FDataStructs._Column { FieldId = iGroupId, ColumnName = "Earnings", DataTypeId = MasterDataType.ALPHANUM, ParentId = -1, SubParentId = -1 });
                for (int i = 0; i < Earnings.Count; i++)
                {
                    documentFields.Add(new FDataStructs._Column { FieldId = ++iField, ColumnName = Earnings[i].sName, DataTypeId = MasterDataType.NUMERIC, ParentId = 0, SubParentId = iGroupId });
                    documentFields.Add(new FDataStructs._Column { FieldId = ++iField, ColumnName = Earnings[i].sName + "_Currency", DataTypeId = MasterDataType.NUMERIC, ParentId = 0, SubParentId = iGroupId });
                    documentFields.Add(new FDataStructs._Column { FieldId = ++iField, ColumnName = Earnings[i].sName + "_Account", DataTypeId = MasterDataType.NUMERIC, ParentId = 0, SubParentId = iGroupId });
                }

                iField = iGroupId = 910000;
                documentFields.Add(new FDataStructs._Column { FieldId = iGroupId, ColumnName = "Deductions", DataTypeId = MasterDataType.ALPHANUM, ParentId = -1, SubParentId = -1 });
                for (int i = 0; i < Deductions.Count; i++)
                {
                    documentFields.Add(new FDataStructs._Column { FieldId = ++iField, ColumnName = Deductions[i].sName, DataTypeId = MasterDataType.NUMERIC, ParentId = 0, SubParentId = iGroupId });
                    documentFields.Add(new FDataStructs._Column { FieldId = ++iField, ColumnName = Deductions[i].sName + "_Currency", DataTypeId = MasterDataType.NUMERIC, ParentId = 0, SubParentId = iGroupId });
                    documentFields.Add(new FDataStructs._Column { FieldId = ++iField, ColumnName = Deductions[i].sName + "_Account", DataTypeId = MasterDataType.NUMERIC, ParentId = 0, SubParentId = iGroupId });
                }
            }
        }
        /// <summary>
        /// Builds a module's column list from one of three sources: the static recruitment query,
        /// the payroll or FA posting helpers, or the recursive field query. The payroll and FA
        /// posting cases return at once and skip the callback and the dictionary step below.
        /// </summary>
        public System.Collections.Generic.List<FDataStructs._Column> GetModuleFields(int iModuleId, int iLevel = 0)
        {
            String sQuery = string.Empty;
            string strErrMsg = string.Empty;

            List<FDataStructs._Column> documentFields = new List<FDataStructs._Column>();

            ICommonMethodsRepository oCommonMethodsRepo = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");


            switch (iModuleId)
            {
                case (int)Modules.PayRecruitmentEvaluation:
                    // The columns found here take FieldIds in sequence from 100.
                    int iFieldId = 100;
                    sQuery = GetStaticModuleQuery(iModuleId, true);

                    // The zero-row query still returns its columns, and each column becomes an
                    // ALPHANUM field, whatever its SQL type.
                    DataColumnCollection colls = oCommonMethodsRepo.GetDataSet(sQuery, ref strErrMsg).Tables[0].Columns;

                    for (int i = 0; i < colls.Count; i++)
                    {
                        documentFields.Add(new FDataStructs._Column
                        {
                            FieldId = iFieldId++,
                            ColumnName = colls[i].ColumnName,
                            DataTypeId = MasterDataType.ALPHANUM,
                            ParentId = 0,
                            SubParentId = 0
                        });
                    }
                    break;
                case (int)Modules.Employee:
                case (int)Modules.PayrollTransaction:
                    return GetModuleFields_Payroll();
                case (int)Modules.FAPosting:
                    return GetModuleFields_FAPosting();
                default:

                    //Level 1 refers only parent fields
                    sQuery = GetFieldsQuery(iModuleId, iLevel);
                    // RootParentId becomes ParentId and the field's direct parent becomes
                    // SubParentId. ColumnId holds iERPModuleId only for ERP integration fields and
                    // is 0 for all others.
                    List<RowValue> lstRows = oCommonMethodsRepo.GetSQLQueryRowsValueList(sQuery, ref strErrMsg);
                    if (lstRows.Count > 0)
                    {
                        lstRows.ForEach(delegate (RowValue p)
                        {
                            documentFields.Add(new FDataStructs._Column()
                            {
                                DataTypeId = (MasterDataType)Helper.GetIntValue(p["iDataTypeId"]),
                                FieldId = Helper.GetIntValue(p["iFieldId"]),
                                ColumnName = Helper.GetStringValue(p["sCaption"]),
                                ParentId = Helper.GetIntValue(p["RootParentId"]),
                                SubParentId = Helper.GetIntValue(p["iParentId"]),
                                ColumnId = Helper.GetIntValue(p["iDataTypeId"]) == (int)MasterDataType.PAYERPINTEGRATION ? Helper.GetIntValue(p["iERPModuleId"]) : 0
                            });
                        });
                    }
                    break;
            }

            // Runs for the recruitment and default paths, but only the employee master id adds
            // anything.
            GetModuleFieldsCallBack(ref documentFields, iModuleId);
            //Add to dictionary
            if (lstDictDBFields == null)
            {
                lstDictDBFields = new Dictionary<int, string>();
            }

            string sFieldName = string.Empty;
            foreach (FDataStructs._Column oColumn in documentFields)
            {
                // The first alias registered for an id is kept, and later duplicates are skipped
                // instead of making Add throw.
                if (!lstDictDBFields.TryGetValue(oColumn.FieldId, out sFieldName))
                {
                    lstDictDBFields.Add(oColumn.FieldId, oColumn.AliasName);
                }
                // Cleared after registering, so the alias remains only in the dictionary and not
                // on the returned columns.
                oColumn.AliasName = string.Empty;
            }

            return documentFields;
        }

        /// <summary>
        /// Builds a recursive query over vPay_Fields for one module type. Fields of the module form
        /// level 0, and the fields linked to them are added below. Only fields whose column exists
        /// in the named table (checked through syscolumns and sysobjects) are returned, in the
        /// order of the path string rn.
        /// </summary>
        public string GetFieldsQuery(int iModuleId, int iLevel = 0)
        {
            // The depth limit iLoop is clamped to 1..3. A level of 0 or less, or one above 3,
            // gives 3. Recursion continues while the parent's level plus one is below iLoop. For
            // example, iLevel 1 returns only level 0, and iLevel 2 returns levels 0 and 1.
            int iLoop = 3;
            if (iLevel > 0)
            {
                if (iLevel > 3)
                    iLoop = 3;
                else
                    iLoop = iLevel;
            }

            // A child joins on its iERPModuleId when the parent is a master field and on its
            // iTypeId otherwise, and it must have no link of its own. A read-only child is kept
            // only when its type is ERP integration. DISTINCT then drops rows that are identical
            // in every selected column.
            return String.Format(@";WITH ParentFields AS
            (
	        select 0 iLevel,0 iParentId,fld.iFieldId,fld.iDataTypeId,fld.sCaption,fld.sFieldName,fld.iLinkMasterId,fld.sTableName,fld.sGroupName,fld.sModuleName,fld.IsMasterField,fld.sModuleCaption,fld.iTypeId,fld.iTableId 
	        ,0 RootParentId
	        ,convert(varchar(max),right(row_number() over (order by fld.iFieldId),10)) rn
	        ,fld.iERPModuleId
            ,fld.ApiFieldName
	        from vPay_Fields fld 
            inner join syscolumns sc on sc.name=fld.sFieldName
            inner join sysobjects so on so.id=sc.id and fld.sTableName=so.name
            where iLanguageId=0 and iTypeId={0} and bHidden=0 
            --and bInternalStdField=1 
            --and bReadOnly=0
            UNION ALL
            select pfd.iLevel+1,pfd.iFieldId,fld.iFieldId,fld.iDataTypeId,fld.sCaption,fld.sFieldName,fld.iLinkMasterId,fld.sTableName,fld.sGroupName,fld.sModuleName,fld.IsMasterField 
	        ,fld.sModuleCaption,fld.iTypeId,fld.iTableId,pfd.iParentId RootParentId
            ,pfd.rn + '/' + convert(varchar(max),right(row_number() over (order by pfd.iFieldId),10))
            ,fld.iERPModuleId
            ,fld.ApiFieldName
            from vPay_Fields fld inner join ParentFields pfd on (case when pfd.IsMasterField=1  then fld.iERPModuleId else fld.iTypeId end)=pfd.iLinkMasterId 
            inner join syscolumns sc on sc.name=fld.sFieldName
            inner join sysobjects so on so.id=sc.id and fld.sTableName=so.name
            where fld.iLanguageId=0 and fld.bHidden=0 and (pfd.iLevel+1)<{1} and isnull(fld.iLinkMasterId,0)=0 
            and fld.bReadOnly=(case when fld.iDataTypeId={2} then fld.bReadOnly else 0 end)
            )
            select distinct iParentId,iFieldId,iDataTypeId,sCaption,sFieldName,iLinkMasterId,sTableName,sGroupName,sModuleName,IsMasterField,sModuleCaption,iTypeId,iTableId,RootParentId
            ,rn,iERPModuleId

	        from ParentFields 
            --where ((iTypeId=1004 and bTableType=0) or iTypeId<>1004)
	        order by rn", (int)iModuleId, iLoop, (int)MasterDataType.PAYERPINTEGRATION);
        }

        public FDataStructs.DocumentField[] GetDocFieldsOfTransactionSetForPayroll(Module oModule, int objTranSetType, int iVoucherType, int iCompId)
        {
            List<FDataStructs.DocumentField> lstColumns = new List<FDataStructs.DocumentField>();

            return lstColumns.ToArray();
        }

        /// <summary>
        /// Adds one column and registers its database column name under the same FieldId. That id
        /// is iFieldIdBaseValue plus iField, or iField alone when bAddBaseValue is false. iField is
        /// passed by ref and advanced after use, so consecutive calls get consecutive ids. For
        /// example, iField 5 gives the id iFieldIdBaseValue + 5 and leaves iField at 6.
        /// Dictionary.Add throws an ArgumentException if that id is already registered.
        /// </summary>
        private void AddColumns(string ColumnName, string dbColumnName, MasterDataType dataType, int iParentId, int iSubParentId, List<FDataStructs._Column> lstColumn, ref int iField, bool bAddBaseValue = true, int columnId = 0)
        {
            if (lstDictDBFields == null)
            {
                lstDictDBFields = new Dictionary<int, string>();
            }
            if (bAddBaseValue)
            {
                lstColumn.Add(new FDataStructs._Column { FieldId = (iFieldIdBaseValue + iField), ColumnName = ColumnName, DataTypeId = dataType, ParentId = iParentId, SubParentId = iSubParentId, ColumnId = columnId });
                lstDictDBFields.Add((iFieldIdBaseValue + iField++), dbColumnName);

            }
            else
            {
                lstColumn.Add(new FDataStructs._Column { FieldId = iField, ColumnName = ColumnName, DataTypeId = dataType, ParentId = iParentId, SubParentId = iSubParentId, ColumnId = columnId });
                lstDictDBFields.Add((iField++), dbColumnName);
            }
        }
        /// <summary>
        /// Returns an "in" condition on the first report parameter's master id column, such as
        /// "emp.iMasterId in(12,7)". It returns an empty string when all items are selected, when
        /// there is no parameter, when the parameter's field is not in lstDictDBFields, when the
        /// parameter is not a master, or when no ids are found.
        /// </summary>
        public string getSelectedMasterIDsCondition(Focus.RD.DataStructs._Reports reports, Focus.RD.DataStructs.RepRecord repRecord)
        {
            string strWhereClause = string.Empty;
            string fieldName = string.Empty;
            string sSelectedIds = string.Empty;

            if (repRecord.IsSelectAll)
            {
                return strWhereClause;
            }

            if (reports.Parameters != null && reports.Parameters.Length != 0)
            {
                // The field name can only come from lstDictDBFields, so GetModuleFields or
                // AddColumns must have registered the parameter's field id beforehand.
                if (lstDictDBFields != null && lstDictDBFields.TryGetValue(reports.Parameters[0].FieldId, out fieldName))
                {
                    if (repRecord.Masters != null)
                    {
                        // Selected masters, when present, take priority. Their IDs are joined with
                        // commas in list order.
                        repRecord.Masters.ToList().ForEach(a =>
                        {
                            if (string.IsNullOrEmpty(sSelectedIds))
                            {
                                sSelectedIds = a.ID.ToString();
                            }
                            else
                            {
                                sSelectedIds = sSelectedIds + "," + a.ID.ToString();
                            }
                        });
                    }
                    else if (repRecord.Inputs != null && repRecord.Inputs.Length >= 3)
                    {
                        // Without masters, the third input is read as comma-separated text and
                        // only parts that parse as long are kept. For example, "12, x, 7" becomes
                        // "12,7". Convert.ToString turns a null value into an empty string, which
                        // leaves no ids.
                        sSelectedIds = string.Join(",", Convert.ToString(repRecord.Inputs[2].Value).Split(',')
                            .Select(s => s.Trim())
                            .Where(s => { long lId; return long.TryParse(s, out lId); }));
                    }
                }

                if (reports.Parameters[0].FieldType == FDataStructs._FieldType.Master && !string.IsNullOrEmpty(fieldName) && !string.IsNullOrEmpty(sSelectedIds))
                {
                    // Every "sName" in the registered column name is replaced, so a name column
                    // becomes the matching iMasterId column. For example, "emp.sName" becomes
                    // "emp.iMasterId".
                    fieldName = fieldName.Replace("sName", "iMasterId");
                    return fieldName + " in(" + sSelectedIds + ")";
                }
            }

            return string.Empty;
        }
    }
}
