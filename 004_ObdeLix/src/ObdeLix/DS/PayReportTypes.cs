using System.Collections.Generic;
using System.Linq;
using Focus.RD.DataStructs;
using ObdeLix.DS.Repository;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    // Types the pay report field lists (PayReportDS.Modules.cs, PayReportDS.Payroll.cs) name and no file holds.

    /// <summary>Salary component kinds, numbered as ComponentType.</summary>
    public enum Components
    {
        MonthlyInputs = ComponentType.MONTHLYINPUT, Earning = ComponentType.EARNINGS, Deduction = ComponentType.DEDUCTIONS,
        Loans = ComponentType.LOANS, Leave = ComponentType.LEAVES
    }

    /// <summary>Parent fields of the earning and deduction components, numbered as ComponentType.</summary>
    public enum ComponentParentField
    {
        Earnings = ComponentType.EARNINGS, Deductions = ComponentType.DEDUCTIONS
    }

    /// <summary>Payroll reference types (pd.iPayrollRefType), numbered as PayrollRefType.</summary>
    public enum PayrollReferenceType
    {
        Attendance = PayrollRefType.REGULAR, FinalSettlement = PayrollRefType.FINALSETTLMENT, VSettlement = PayrollRefType.VACATION,
        Arrears = PayrollRefType.ARREAR, ArrearsLastMonthAdjust = PayrollRefType.ARREAR_LAST_MONTH_ADJUSTMENT,
        ArrearsMidMonthIncrement = PayrollRefType.ARREAR_MID_MONTH_ADJUSTMENT, ArrearsLeavesLateReturn = PayrollRefType.ARREAR_LVS_SALARY_LATE_RETURN,
        ArrearsLeavesEarlyReturn = PayrollRefType.ARREAR_LVS_SALARY_EARLY_RETURN
    }

    /// <summary>Kinds of payroll detail row (pd.iType) within a reference type.</summary>
    public enum PayrollRefTypeType
    {
        Regular, VSettlmentEncashLeaveDays, VSettlmentEncashUnitSalary, Pending, FSPendingEncashLeaveDays, FSPendingEncashUnitSalary,
        Settlment, FSSettlmentEncashLeaveDays, FSSettlmentEncashUnitSalary
    }

    /// <summary>
    /// Field id blocks of the payroll report: the header fields from 1 (0 is the report's HeaderId), salary components at
    /// (Components * 1000), tags at 6000 and the employee fields at 7000.
    /// </summary>
    public enum PayrollDataCategory
    {
        Header = 1, Body = 2, PayTag = 6
    }

    /// <summary>Approval state of an attendance row, numbered as AuthorizationStatus.</summary>
    public enum AttendanceApprovalType
    {
        Approved = AuthorizationStatus.APPROVED
    }

    public partial class PayReportDS
    {
        // Offset of the value fields' ids; header fields are added without it.
        private const int iFieldIdBaseValue = 0;

        /// <summary>The FA posting report's query, built by the layout repository as for the other modules.</summary>
        public string GetRDReportQuery_FAPosting(List<FieldData> selectedFields, int iFromDate, int iToDate, _Reports reports, RepRecord repRecord)
        {
            return Factory.GetObject<ILayoutRepository>("LayoutRepository").GetRDReportQuery(selectedFields, (int)Modules.FAPosting, false, reports.Filters == null ? null : reports.Filters.ToList(), iFromDate);
        }
    }
}
