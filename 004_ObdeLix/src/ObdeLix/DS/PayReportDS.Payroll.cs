/*
 * Builds the catalogue of selectable report columns for payroll and FA posting reports, and turns
 * a user's field selection into a SQL Server query over the payroll tables.
 * GetModuleFields_Payroll lays out the columns group by group: header figures, monthly inputs,
 * earnings, deductions, loans, leaves, payroll tags and employee properties, each under its own
 * category id. Its SQL expressions name per-component aliases by list position.
 * GetRDReportQuery_Payroll calls it first, then resolves each selected field id through the shared
 * lstDictDBFields map, wrapping date fields in DATENAME when GetSubFieldId finds a date-part
 * selector in the id's high bits. The tag joins it emits use the same m{n} alias numbering as the
 * tag columns, so both depend on the tag repository returning tags in the same order.
 */
using Focus.Common.DataStructs;
using SalaryComponentType = ObdeLix.DS.Components;
using ObdeLix.DS.Repository;
using ObdeLix.Infrastructure;
using Focus.RD.DataStructs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObdeLix.DS
{
    public partial class PayReportDS
    {
        /// <summary>
        /// Category id of the employee property group, where the other component groups instead
        /// start at their enum value times 1000. Individual employee columns then override it with
        /// their own category id from the repository.
        /// </summary>
        private const int EMPLOYEE_BASE_CATEGORY = 7000;
        /// <summary>
        /// Selects bits 28 to 30 of a field id, where a date-part selector is packed; bit 31 lies
        /// outside it.
        /// </summary>
        private const int SUB_FIELD_ID_MASK = 0x70000000;
        /// <summary>
        /// Keeps bits 0 to 27, the plain field id, clearing both the selector bits and the sign
        /// bit.
        /// </summary>
        private const int ACTUAL_FIELD_ID_MASK = 0x0FFFFFFF;

        /// <summary>
        /// Map from field id to the SQL select expression used by GetRDReportQuery_Payroll. It is
        /// shared across calls on the instance, cleared by GetModuleFields_Payroll and replaced by
        /// GetModuleFields_FAPosting, so the last of those to run decides what the query builder
        /// resolves.
        /// </summary>
        private Dictionary<int, string> lstDictDBFields;
        /// <summary>
        /// Returns the column catalogue for the payroll report. Component columns are numbered by
        /// their position in the filtered component list (E0, E1, ...), so the aliases in the
        /// expressions depend on the order the components repository returns.
        /// </summary>
        public List<_Column> GetModuleFields_Payroll()
        {
            // Clears only an existing map; when it is still null it stays null here, and
            // GetRDReportQuery_Payroll creates it.
            if (lstDictDBFields != null)
                lstDictDBFields.Clear();

            var strQry = string.Empty;
            List<_Column> lstCols = new List<_Column>();
            var lstAllComps = Factory.GetObject<IComponentsRepository>("ComponentsRepository").FindAll(ref strQry).ToList();
            var lstTagDetails = Factory.GetObject<ITagDetailsRepository>("TagDetailsRepository").FindAll(ref strQry).ToList();

            // All components are loaded once and split by iType; a component whose type is none of
            // these five gets no column.
            var lstAllEarnings = lstAllComps.FindAll(p => p.iType == (int)Components.Earning);
            var lstAllDeductions = lstAllComps.FindAll(p => p.iType == (int)Components.Deduction);
            var lstAllLoans = lstAllComps.FindAll(p => p.iType == (int)Components.Loans);
            var lstAllLeaves = lstAllComps.FindAll(p => p.iType == (int)Components.Leave);
            var lstAllMonthlyInp = lstAllComps.FindAll(p => p.iType == (int)Components.MonthlyInputs);

            // SQL CASE that labels each payroll detail row by its pair of reference type and
            // detail type. The 35 placeholders are filled in order from the argument list, two per
            // paired branch and one per arrear branch, where only the reference type is tested.
            // The first matching branch wins, and a row matching none yields NULL.
            var strType = string.Format(@"case when pd.iPayrollRefType={0} and pd.iType={1} then 'Regular'
                                                                 when pd.iPayrollRefType={2} and pd.iType={3} then 'Leave'
                                                                 when pd.iPayrollRefType={4} and pd.iType={5} then 'Leave Encash'
                                                                 when pd.iPayrollRefType={6} and pd.iType={7} then 'AL Pending'
                                                                 when pd.iPayrollRefType={8} and pd.iType={9} then 'AL Pending Leave'
                                                                 when pd.iPayrollRefType={10} and pd.iType={11} then 'AL Pending Leave Encash'
                                                                 when pd.iPayrollRefType={12} and pd.iType={13} then 'AL Settlment'
                                                                 when pd.iPayrollRefType={14} and pd.iType={15} then 'AL Settlment Leave'
                                                                 when pd.iPayrollRefType={16} and pd.iType={17} then 'AL Settlment Leave Encash'
                                                                 when pd.iPayrollRefType={18} and pd.iType={19} then 'FS Pending'
                                                                 when pd.iPayrollRefType={20} and pd.iType={21} then 'FS Pending Leave'
                                                                 when pd.iPayrollRefType={22} and pd.iType={23} then 'FS Pending Leave Encash'
                                                                 when pd.iPayrollRefType={24} and pd.iType={25} then 'FS Settlment'
                                                                 when pd.iPayrollRefType={26} and pd.iType={27} then 'FS Settlment Leave'
                                                                 when pd.iPayrollRefType={28} and pd.iType={29} then 'FS Settlment Leave Encash'
                                                                when pd.iPayrollRefType={30}  then 'Arrear'
                                                                when pd.iPayrollRefType={31}  then 'Arrear Last Month Adj'
                                                                when pd.iPayrollRefType={32}  then 'Arrear Mid Month Incr'
                                                                when pd.iPayrollRefType={33}  then 'Arrear Lvs Late Return'
                                                                when pd.iPayrollRefType={34}  then 'Arrear Lvs Early Return'
                                                              end", (int)PayrollReferenceType.Attendance, (int)PayrollRefTypeType.Regular,
                                                               (int)PayrollReferenceType.Attendance,(int)PayrollRefTypeType.VSettlmentEncashLeaveDays,
                                                               (int)PayrollReferenceType.Attendance,(int)PayrollRefTypeType.VSettlmentEncashUnitSalary,
                                                               (int)PayrollReferenceType.VSettlement,(int)PayrollRefTypeType.Pending,
                                                             (int)PayrollReferenceType.VSettlement,(int)PayrollRefTypeType.FSPendingEncashLeaveDays,
                                                                 (int)PayrollReferenceType.VSettlement,(int)PayrollRefTypeType.FSPendingEncashUnitSalary,
                                                                 (int)PayrollReferenceType.VSettlement,(int)PayrollRefTypeType.Settlment,
                                                              (int)PayrollReferenceType.VSettlement,(int)PayrollRefTypeType.FSSettlmentEncashLeaveDays,
                                                                 (int)PayrollReferenceType.VSettlement,(int)PayrollRefTypeType.FSSettlmentEncashUnitSalary,
                                                                 (int)PayrollReferenceType.FinalSettlement,(int)PayrollRefTypeType.Pending,
                                                              (int)PayrollReferenceType.FinalSettlement,(int)PayrollRefTypeType.FSPendingEncashLeaveDays,
                                                                 (int)PayrollReferenceType.FinalSettlement,(int)PayrollRefTypeType.FSPendingEncashUnitSalary,
                                                                 (int)PayrollReferenceType.FinalSettlement,(int)PayrollRefTypeType.Settlment,
                                                              (int)PayrollReferenceType.FinalSettlement,(int)PayrollRefTypeType.FSSettlmentEncashLeaveDays,
                                                                 (int)PayrollReferenceType.FinalSettlement,(int)PayrollRefTypeType.FSSettlmentEncashUnitSalary,
                                                                 (int)PayrollReferenceType.Arrears,
                                                                 (int)PayrollReferenceType.ArrearsLastMonthAdjust,
                                                                 (int)PayrollReferenceType.ArrearsMidMonthIncrement,
                                                                 (int)PayrollReferenceType.ArrearsLeavesLateReturn,
                                                                 (int)PayrollReferenceType.ArrearsLeavesEarlyReturn);
            // Fixed header columns, all under the Header category. Expressions are column names or
            // SQL fragments inserted as they stand into the select list; for example, Net is
            // computed as fTotalEarnings minus fTotalDeductions.
            int iCategoryId = (int)PayrollDataCategory.Header;
            AddColumns("Worked Days", "fWorkedDays", MasterDataType.DecimalType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("Working Days", "fWorkingDaysHours", MasterDataType.DecimalType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("Remarks", "attn.sRemarks", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("Total Earnings", "fTotalEarnings", MasterDataType.DecimalType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("Total Deductions", "fTotalDeductions", MasterDataType.DecimalType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("Net", "(fTotalEarnings-fTotalDeductions) Net", MasterDataType.DecimalType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("Type", strType, MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("Start Date", "freq.dFromDate", MasterDataType.DateType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("End Date", "freq.dToDate", MasterDataType.DateType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("OT Hours", "fOTHours", MasterDataType.DecimalType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("WOT Hours", "fWeeklyOffOTHours", MasterDataType.DecimalType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("HOT Hours", "fHolidayOTHours", MasterDataType.DecimalType, 0, 0, lstCols, ref iCategoryId);
            
            //Monthly inputs
            int iHdrCat = (int)SalaryComponentType.MonthlyInputs * 1000;
            // Each component group starts at its enum value times 1000, so an enum value of 2
            // would start the group at 2000. iHdrCat keeps that base as the parent category of the
            // group's columns.
            iCategoryId = (int)SalaryComponentType.MonthlyInputs * 1000;
            // Group heading with an empty expression. GetRDReportQuery_Payroll skips an empty
            // expression when this id is selected, so the heading adds nothing to the select list.
            AddColumns("Monthly Inputs", "", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId, false);
            
            for(int i =0;i<lstAllMonthlyInp.Count;i++)
            {
                // Two columns per monthly input, its value and its remarks, aliased MInp0,
                // MInp0Remarks, MInp1 and so on by list position.
                AddColumns(lstAllMonthlyInp[i].sName, string.Format("MInp{0}",i), MasterDataType.DecimalType, 0, iHdrCat, lstCols, ref iCategoryId);
                AddColumns(lstAllMonthlyInp[i].sName + " Remarks", string.Format("MInp{0}Remarks", i), MasterDataType.TextType, 0, iHdrCat, lstCols, ref iCategoryId);
                // Moves the category id on by two after each input's pair of columns, added to
                // whatever value AddColumns leaves in the ref parameter.
                iCategoryId = iCategoryId + 2;
            }

            //Earning
            iHdrCat = (int)SalaryComponentType.Earning * 1000;
            iCategoryId = (int)SalaryComponentType.Earning * 1000;
            AddColumns("Earnings", "", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId, false);
            for (int i = 0; i < lstAllEarnings.Count; i++)
            {
                // Three columns per earning: the actual amount fE{i}Actual, the calculated amount
                // fE{i}, and an _NC column whose expression is the SQL literal null, so it always
                // selects an empty value.
                AddColumns(lstAllEarnings[i].sName + "_Act", string.Format("fE{0}Actual", i), MasterDataType.DecimalType, 0, iHdrCat, lstCols, ref iCategoryId);
                AddColumns(lstAllEarnings[i].sName + "_Calc", string.Format("fE{0}", i), MasterDataType.DecimalType, 0, iHdrCat, lstCols, ref iCategoryId);
                AddColumns(lstAllEarnings[i].sName + "_NC", "null", MasterDataType.DecimalType, 0, iHdrCat, lstCols, ref iCategoryId);
                // Advances by three after each earning's three columns, one step per column added.
                iCategoryId = iCategoryId + 3;
            }

            //Deduction
            iHdrCat = (int)SalaryComponentType.Deduction * 1000;
            iCategoryId = (int)SalaryComponentType.Deduction * 1000;
            AddColumns("Deductions", "", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId, false);
            for (int i = 0; i < lstAllDeductions.Count; i++)
            {
                // Same three-column layout as earnings, using fD{i}Actual, fD{i} and a null _NC
                // column, with the same step of three below.
                AddColumns(lstAllDeductions[i].sName + "_Act", string.Format("fD{0}Actual", i), MasterDataType.DecimalType, 0, iHdrCat, lstCols, ref iCategoryId);
                AddColumns(lstAllDeductions[i].sName + "_Calc", string.Format("fD{0}", i), MasterDataType.DecimalType, 0, iHdrCat, lstCols, ref iCategoryId);
                AddColumns(lstAllDeductions[i].sName + "_NC", "null", MasterDataType.DecimalType, 0, iHdrCat, lstCols, ref iCategoryId);
                iCategoryId = iCategoryId + 3;
            }

            //Loans
            iHdrCat = (int)SalaryComponentType.Loans * 1000;
            iCategoryId = (int)SalaryComponentType.Loans * 1000;
            AddColumns("Loans", "", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId, false);
            for (int i = 0; i < lstAllLoans.Count; i++)
            {
                // Loans, and leaves below, get one column each, fLN{i} and fLV{i}; unlike the
                // groups above, these loops add nothing to iCategoryId themselves.
                AddColumns(lstAllLoans[i].sName, string.Format("fLN{0}", i), MasterDataType.DecimalType, 0, iHdrCat, lstCols, ref iCategoryId);
            }
            
            //Leaves
            iHdrCat = (int)SalaryComponentType.Leave * 1000;
            iCategoryId = (int)SalaryComponentType.Leave * 1000;
            AddColumns("Leaves", "", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId, false);
            for (int i = 0; i < lstAllLeaves.Count; i++)
            {
                AddColumns(lstAllLeaves[i].sName, string.Format("fLV{0}", i), MasterDataType.DecimalType, 0, iHdrCat, lstCols, ref iCategoryId);
            }
            
            //Master Tags
            if (lstTagDetails != null)
            {
                // Payroll tags form their own group, based at the PayTag category times 1000.
                iHdrCat = (int)PayrollDataCategory.PayTag * 1000;
                iCategoryId = (int)PayrollDataCategory.PayTag * 1000;
                AddColumns("Payroll Tags", "", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId, false);
                for (int i = 0; lstTagDetails != null && i < lstTagDetails.Count; i++)
                {
                    // Name and code of each tag's master record, read through alias m{i}.
                    // GetRDReportQuery_Payroll joins the i-th tag table under that same alias, so
                    // both loops must see the tags in the same order.
                    AddColumns(lstTagDetails[i].sModuleName, string.Format("m{0}.sName", i), MasterDataType.TextType, 0, iHdrCat, lstCols, ref iCategoryId);
                    AddColumns(lstTagDetails[i].sModuleName + "_Code", string.Format("m{0}.sCode", i), MasterDataType.TextType, 0, iHdrCat, lstCols, ref iCategoryId);
                }   
            }
            
            //Employee
            iHdrCat = EMPLOYEE_BASE_CATEGORY;
            iCategoryId = EMPLOYEE_BASE_CATEGORY;
            AddColumns("Employee", "Employee", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId, false);
            // Each employee property is a tuple of category id, database column, display caption
            // and data type, the last cast to MasterDataType.
            var lstEmpProps= Factory.GetObject<IEmployeeRepository>("EmployeeRepository").LoadEmployeeInformationColumnsForRD();
            for(int i =0; i < lstEmpProps.Count; i++)
            {
                iCategoryId = lstEmpProps[i].Item1;
                // Columns are read from the emp alias, the employee view joined in the report
                // query.
                string sDBColumn = "emp." + lstEmpProps[i].Item2;
                if (lstEmpProps[i].Item2.CompareTo("iEmployeeStatusName") == 0)
                {
                    // The status column is replaced by a CASE: an employee whose joining date lies
                    // between the period's dFromDate and dToDate shows as Newly Joined, and anyone
                    // else shows the stored status name.
                    sDBColumn = @"case when dDateofJoining between dFromDate and dToDate then 'Newly Joined' else emp.iEmployeeStatusName end";
                }
                AddColumns(lstEmpProps[i].Item3, sDBColumn, (MasterDataType)lstEmpProps[i].Item4, 0, iHdrCat, lstCols, ref iCategoryId,false);
            }
            
            return lstCols;
        }

        /// <summary>
        /// Function to get bits 28 to 30 of the iFieldId
        /// This bits will contain the date type conversion method
        /// 
        /// It will return an integer value 
        /// 0,  -> if no date type conversion
        /// 1, -> parse only the year
        /// 2, -> parse only the month
        /// 3, -> parse only the day of year
        /// 4, -> parse only the day
        /// 5, -> parse only the week
        /// 6 -> parse only the week day
        /// </summary>
        /// <param name="iFieldId"></param>
        /// <returns></returns>
        public static int GetSubFieldId(ref int iFieldId)
        {
            // Example: 0x20001234 masks to 0x20000000 and shifts to 2 (month). Results range from
            // 0 to 7, and 7 has no case in the query builder, so it falls to the default there.
            int iSubId = ((iFieldId & SUB_FIELD_ID_MASK) >> 28);
            // The id is stripped only when a selector is present, so a plain id, including a
            // negative one, comes back unchanged; with 0x20001234 the caller's id becomes 0x1234.
            if (iSubId > 0)
                iFieldId = iFieldId & ACTUAL_FIELD_ID_MASK;

            return iSubId;
        }

        /// <summary>
        /// Builds the SQL for the payroll report from the selected fields, an integer date range
        /// and a payroll reference type. Column expressions come from lstDictDBFields, as left by
        /// the call to GetModuleFields_Payroll at the start.
        /// </summary>
        public string GetRDReportQuery_Payroll(List<FieldData> selectedFields, int iStDate, int iEndDate, PayrollRefType PayrollReferenceType,
            _Reports reports, RepRecord repRecord)
        {
            var lstFields = GetModuleFields_Payroll();
            var strTmp = string.Empty;
            // Reads the payroll approval setting. When it is 1, only approved attendance rows are
            // reported; any other value adds no filter.
            int iEmpBaseValue = Helper.GetIntValue(Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository").GetSqlSingleValueResult(@"select iAllowApprovalForPayroll from cPay_Settings WITH (READUNCOMMITTED)", ref strTmp));
            string sWhereCondition = string.Empty;
            if (iEmpBaseValue == 1)
            {
                sWhereCondition = string.Format(" and attn.iApprovalStatus={0}", (int)AttendanceApprovalType.Approved);
            }
            string strTagTables = string.Empty;
            var lstTagDetails = Factory.GetObject<ITagDetailsRepository>("TagDetailsRepository").FindAll(ref strTmp).ToList();
            if (lstTagDetails.Count > 0)
            {
                int iMasterCnt = 0;
                // One left join per tag: the tag's table under alias m0, m1, ... matched on
                // iMasterId against the column named iTag followed by the tag's ERP module id.
                lstTagDetails.ForEach(tag => { strTagTables += string.Format(" left join {0} m{1} WITH (READUNCOMMITTED) on m{1}.iMasterId=iTag{2} ", tag.TableName, iMasterCnt, tag.iERPModuleId); iMasterCnt++; });
            }
            // Ensures the lookups below have a map when GetModuleFields_Payroll found none to
            // clear.
            if (lstDictDBFields == null)
                lstDictDBFields = new Dictionary<int, string>();

            string strSelQry = string.Empty;
            string currFldDBColumn = string.Empty;
            foreach (FieldData field in selectedFields)
            {
                // An exact id match is used as is, and an empty expression, such as a group
                // heading, contributes nothing.
                if (lstDictDBFields.TryGetValue(field.FieldId, out currFldDBColumn))
                {
                    if (!string.IsNullOrEmpty(currFldDBColumn))
                        strSelQry += "," + currFldDBColumn;
                }
                else
                {
                    int iFieldId = field.FieldId;
                    // No exact match, so split off the date-part selector and look up the plain id
                    // instead.
                    int iSubId = GetSubFieldId(ref iFieldId);

                    // Ids found neither way, or mapped to an empty expression, are left out of the
                    // select list without any error.
                    if (lstDictDBFields.TryGetValue(iFieldId, out currFldDBColumn) && !string.IsNullOrEmpty(currFldDBColumn))
                    {
                        // Dates are stored as integers, so each part is taken by converting with
                        // dbo.IntToDate and applying DATENAME. For example, if the plain id maps
                        // to freq.dToDate and the selector is 2, the fragment is
                        // ,DATENAME(month,dbo.IntToDate(freq.dToDate)).
                        switch (iSubId)
                        {
                            case 1: //year
                                strSelQry += ",DATENAME(year,dbo.IntToDate(" + currFldDBColumn + ")) ";
                                break;
                            case 2: //month
                                strSelQry += ",DATENAME(month,dbo.IntToDate(" + currFldDBColumn + ")) ";
                                break;
                            case 3: //day of year
                                strSelQry += ",DATENAME(dayofyear,dbo.IntToDate(" + currFldDBColumn + ")) ";
                                break;
                            case 4: //day
                                strSelQry += ",DATENAME(day,dbo.IntToDate(" + currFldDBColumn + ")) ";
                                break;
                            case 5: //week
                                strSelQry += ",DATENAME(week,dbo.IntToDate(" + currFldDBColumn + ")) ";
                                break;
                            case 6: //week day
                                strSelQry += ",DATENAME(weekday,dbo.IntToDate(" + currFldDBColumn + ")) ";
                                break;
                            // Only selector 7 can reach here, because a selector of 0 leaves the
                            // id unchanged and its lookup has already failed; the expression is
                            // then appended without conversion.
                            default:
                                strSelQry += "," + currFldDBColumn;
                                break;
                        }
                    }
                }
            }

            // Matches each attendance row to the employee revision returned by
            // dbo.fPay_GetMaxRevDate for that employee and the payroll's pay frequency period, and
            // ignores revisions with no positive date.
            string strRevDateCond = string.Format(" and emp.iRevisionDate>0 and emp.iRevisionDate = dbo.fPay_GetMaxRevDate(emp.iMasterId,p.iPayFrequencyPeriodId)");
            // Extra filter built from the report's selected master ids; it is joined with and only
            // when present.
            var strSelFilter = getSelectedMasterIDsCondition(reports, repRecord);
            if (!string.IsNullOrEmpty(strSelFilter))
                strSelFilter = " and " + strSelFilter;
            // Placeholders are {0} select list, {1} end date, {2} tag joins, {3} payroll reference
            // type, {4} approval filter, {5} employee revision filter, {6} start date and {7}
            // master selection filter. The constant 0 HeaderId column leads the select so every
            // field fragment can start with a comma. Periods are included when their end date lies
            // in the range, and only the attendance row with the highest iRevisionId per employee
            // and payroll detail is kept.
            string sqlQuery = string.Format(@"
                        select  0[HeaderId]{0}
                        from tuPay_PayrollAttendance_Details attn WITH (READUNCOMMITTED)                       
                        inner join vaiPay_Employee emp on emp.iMasterId=attn.iEmpId
                        inner join tuPay_Payroll_Details pd WITH (READUNCOMMITTED) ON attn.iPayrollDetailsId = pd.iBodyId and pd.iPayrollRefType in({3})
                        inner join tPay_Payroll p WITH (READUNCOMMITTED) on p.iTransId = pd.iPayrollId 
                        inner join cuPay_PayFrequencyPeriod_Details freq WITH (READUNCOMMITTED) on p.iPayFrequencyPeriodId=freq.iPayFrequencyPeriodId and dToDate between {6} and {1}
                        inner join cPay_PayGroup PayGroup WITH (READUNCOMMITTED) on p.iPayCode = PayGroup.iPayGroupId
                        left join tuPay_PayrollLeave_Details lv WITH (READUNCOMMITTED) on lv.iPayrollAttendanceDetailsId = attn.iBodyId
                        left join tuPay_PayrollLoan_Details ln WITH (READUNCOMMITTED) on ln.iPayrollAttendanceDetailsId = attn.iBodyId
                        left join tuPay_PayrollEarning_Details ear WITH (READUNCOMMITTED) on ear.iPayrollAttendanceDetailsId = attn.iBodyId
                        left join tuPay_PayrollDeduction_Details ded WITH (READUNCOMMITTED) on ded.iPayrollAttendanceDetailsId = attn.iBodyId
                        left join cuPay_PayBatchDetails PayBatchDetails WITH (READUNCOMMITTED) on p.iPayCode=PayBatchDetails.iPayGroupId
						left join cPay_PayBatch PayBatch WITH (READUNCOMMITTED) on PayBatch.iTransId=PayBatchDetails.iTransId
                        {2}                       
                        where attn.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details WITH (READUNCOMMITTED)
                        where iEmpId=attn.iEmpId and attn.iPayrollDetailsId=iPayrollDetailsId) 
                        {4} {5} {7}", strSelQry, iEndDate, strTagTables, (int)PayrollReferenceType, sWhereCondition, strRevDateCond, iStDate, strSelFilter);

            return sqlQuery;
        }

        /// <summary>
        /// Returns the column catalogue for FA posting reports. It starts from a new
        /// lstDictDBFields map, discarding whatever GetModuleFields_Payroll left there.
        /// </summary>
        public List<_Column> GetModuleFields_FAPosting()
        {
            lstDictDBFields = new Dictionary<int, string>();
            List<_Column> lstCols = new List<_Column>();
            int iCategoryId = (int)PayrollDataCategory.Header;
            //Employee
            AddColumns("Employee", "Employee", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId, false);
            var lstEmpProps = Factory.GetObject<IEmployeeRepository>("EmployeeRepository").LoadEmployeeInformationColumnsForRD();
            for (int i = 0; i < lstEmpProps.Count; i++)
            {
                iCategoryId = lstEmpProps[i].Item1;
                // Unlike the payroll catalogue, employee columns carry no emp. prefix and use
                // Header as their parent category.
                AddColumns(lstEmpProps[i].Item3, lstEmpProps[i].Item2, (MasterDataType)lstEmpProps[i].Item4, 0, (int)PayrollDataCategory.Header, lstCols, ref iCategoryId, false);
            }
            // Posting columns go under the Body category. Currency is a subquery that shows the
            // currency's sCode in place of its id.
            iCategoryId = (int)PayrollDataCategory.Body;
            AddColumns("Amount", "Amount", MasterDataType.DecimalType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("DrAcc", "DrAcc", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("CrAcc", "CrAcc", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("From Date", "dStartDate", MasterDataType.DateType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("To Date", "dEndDate", MasterDataType.DateType, 0, 0, lstCols, ref iCategoryId);
            AddColumns("Currency", "(select sCode from mCore_Currency where iCurrencyId = Currency)", MasterDataType.TextType, 0, 0, lstCols, ref iCategoryId);
            return lstCols;
        }


    }
}
