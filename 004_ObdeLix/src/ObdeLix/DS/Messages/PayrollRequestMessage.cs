using System;
using System.Collections.Generic;
using System.Linq;
using ObdeLix.Infrastructure;
using ObdeLix.UI.Controllers;
using ObdeLix.DS;

namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents request message for payroll.
    /// The one who Requests for employees payroll information should create object of this class,
    /// Fill in the data members and  send the object to the Facade handler(DSHandler). 
    /// </summary>
    public class PayrollRequestMessage : RequestMessage
    {
        /// <summary>
        /// Constructor for PayrollRequestMessage
        /// </summary>
        public PayrollRequestMessage()
        {
            // The constructor sets defaults so that lists and detail objects are never null on a
            // new message, except evaluatePayComponents and LvsSalarypayrollResponseMessage.
            bIsPreview = false;
            // Created empty so handlers can fill attendance details without first checking for
            // null.
            payrollAttendanceDetails = new PayrollAttendance_DetailsDS();
            // An empty list, so code that walks the rule conditions runs zero times rather than
            // failing on null.
            rulesConditionsDetailsDS = new List<RulesConditionsDetailsDS>();
            LeaveDaysForSalCalc = 0;
            finalSettlementDate = 0;
            isFinalSettlment = false;
            ArrearRevisedDate=0;
            // Null rather than an empty list; the shown code does not say how a handler treats
            // null differently from empty.
            evaluatePayComponents = null;
            // An empty list for collecting pending salary rows.
            PendingSalaryDetails = new List<PayrollData>();
            bConsiderOnlyPayrollCalcEmps = false;
            iScreenId = 0;
            // Null until another salary response is attached to this request.
            LvsSalarypayrollResponseMessage = null;
            // Earning and deduction value lists start empty, so entries can be added straight
            // away.
            EarningValues = new List<IdValuePair<double>>();
            DeductionValues = new List<IdValuePair<double>>();
            bSkipEarDedEval = false;
            // A new, empty deduction details object.
            deduction = new Deduction_DetailsDS();
            // This is the only flag set to true here; every other bool starts false.
            biIsCalculatePayrollFromImport = true;
            bExlcudeESI = false;
        }

        #region Data Members

        /// <summary>
        /// Import document number and record validity, used when a request comes from an import.
        /// </summary>
        public String ImportDocNo { get; set; }
        public Boolean IsValidRecord { get; set; }
         
        /// <summary>
        /// Pay date held as a long; 0 when unset.
        /// </summary>
        public long PayDate;

        /// <summary>
        /// employee id
        /// </summary>
        public int EmpId;

        public string sRemarks { get; set; }
        /// <summary>
        /// Transaction id, pay code and pay frequency period; the period id is a long while the
        /// other two are ints.
        /// </summary>
        public int iTransId;
        public int iPayCode;
        public long iPayFrequencyPeriodId;
        // For Preview data
        /// <summary>
        /// boolean determining if the request is from preview button
        /// </summary>
        public bool bIsPreview;

        /// <summary>
        /// payroll Id of the employee
        /// </summary>
        public int iPayrollDetailsId;     

        /// <summary>
        /// HR Employee Id
        /// </summary>
        public string sEmpId;

        /// <summary>
        /// employees unique code
        /// </summary>
        public string sEmpCode;
        
        /// <summary>
        /// paytype indicating if its an employee consultant
        /// </summary>
        public PayrollType PayrollType { get; set; }
        
        /// <summary>
        /// Reference type that goes with PayrollRefId.
        /// </summary>
        public PayrollRefType PayrollRefType { get; set; }
                
        /// <summary>
        /// Generated Id based on employee or consultant
        /// </summary>
        public int PayrollRefId { get; set; }

        /// <summary>
        /// employees working days
        /// </summary>        
        public double fWorkingDays { get; set; }

        /// <summary>
        /// employees OT
        /// </summary>
        public double fOT { get; set; }

        /// <summary>
        /// employees WOT
        /// </summary>
        public double fWOT { get; set; }

        /// <summary>
        /// employees HOT
        /// </summary>
        public double fHOT { get; set; }

        /// <summary>
        /// employees Late
        /// </summary>
        public double fLate { get; set; }

        /// <summary>
        /// employees Early Out
        /// </summary>
        public double fBLAte { get; set; }

        /// <summary>
        /// total working days of employees
        /// </summary>
        public float totalDaysWorked { get; set; }

        /// <summary>
        /// employees leave type
        /// </summary>
        public int iLeaveType { get; set; }

        /// <summary>
        /// Payment type enum; when unset it takes the member whose value is 0.
        /// </summary>
        public PaymentType paymentType { get; set; }
       
        /// <summary>
        /// List of rules and conditions set for the employee
        /// </summary>
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }

        /// <summary>
        /// Salary details
        /// </summary>
        public List<PayrollData> PendingSalaryDetails { get; set; }

        // Salary releated 
        /// <summary>
        /// Salary start date
        /// </summary>
        public long payrollStartDate;
        /// <summary>
        /// Start and end dates, plus the start date used for year-to-date figures, all held as
        /// long.
        /// </summary>
        public long dStartDate { get; set; }
        public long dEndDate { get; set; }
        public long dYTDCalculationStartDate { get; set; }
         
        /// <summary>
        /// Leave days used in salary calculation; starts at 0.
        /// </summary>
        public double LeaveDaysForSalCalc;

        /// <summary>
        /// Payroll records; not set by the constructor, so null until assigned.
        /// </summary>
        public List<PayrollDS> payrollDataList;

        /// <summary>
        /// final settlment date
        /// </summary>
        public long finalSettlementDate;

        /// <summary>
        /// Payroll date
        /// </summary>
        public long AsOnDate;

        /// <summary>
        /// Boolean representing if its a final settlment or not
        /// </summary>
        public bool isFinalSettlment;

        /// <summary>
        /// arrear paydate
        /// </summary>
        public long ArrearRevisedDate;
        /// <summary>
        /// pay components to be evaluated only
        /// </summary>
        public List<int> evaluatePayComponents;

        /// <summary>
        /// employee leaf information
        /// </summary>
        public PayGroupLeafNodeDS paygroupInfo;

        /// <summary>
        /// Employee status
        /// </summary>
        public EmployeeStatus employeeStatus;

        //load earnings
        public bool bloadEar;
        //load deductions
        public bool bLoadDed;
        //load loans
        public bool bLoadLoan;
        //load leaves
        public bool bLoadLeave;
        //load MI
        public bool bLoadMI;
        //load DI
        public bool bLoadDI;

        /// <summary>
        /// employee attendance details ticket revisions
        /// </summary>
        public PayrollAttendance_DetailsDS payrollAttendanceDetails;

        /// <summary>
        /// used to hit the controller from within the context of this class            
        /// </summary>
        public IProgressManager ProgressManager;

        /// <summary>
        /// task id
        /// </summary>
        public string TaskId;

        /// <summary>
        /// payroll approval status
        /// </summary>
        public int iApprovalStatus;

        /// <summary>
        /// consider only calculated payroll emps
        /// </summary>
        public bool bConsiderOnlyPayrollCalcEmps;
        /// <summary>
        /// Screen id; starts at 0.
        /// </summary>
        public int iScreenId { get; set; }

        /// <summary>
        /// Response from another payroll call, attached to this request so its results can be
        /// reused.
        /// </summary>
        public PayrollResponseMessage LvsSalarypayrollResponseMessage;

        /// <summary>
        /// earning values
        /// </summary>
        public List<IdValuePair<double>> EarningValues;
        
        /// <summary>
        /// deduction values
        /// </summary>
        public List<IdValuePair<double>> DeductionValues;

        /// <summary>
        /// bSkipEarDedEval and bExlcudeESI both start false; note the spelling of bExlcudeESI when
        /// searching for it.
        /// </summary>
        public bool bSkipEarDedEval;
        public Deduction_DetailsDS deduction;
        public bool bExlcudeESI;

        /// <summary>
        /// Starts true, even for requests that do not come from an import.
        /// </summary>
        public bool biIsCalculatePayrollFromImport { get; set; }
        #endregion

    }
}
