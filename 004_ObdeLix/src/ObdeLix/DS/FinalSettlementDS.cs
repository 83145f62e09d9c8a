/*
 * Holds an end-of-service settlement for one employee: document and date data, ids of the related
 * payroll, leave-encash, air-ticket-encash, annual-leave and loan-settlement records, gratuity
 * figures, and lists of notice, salary, encash, loan and notice-attendance detail rows. The full
 * constructor fills every scalar it receives, creates all six detail lists empty and sets the
 * status to RESIGNED. The empty constructor leaves the lists null and employeeStatus at the enum's
 * zero value. GratuityDetailsFinalSettlement repeats the six gratuity fields with identical names
 * and types, so values can be copied between the two member by member.
 */
#region NameSpaces

using System;
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

#endregion

namespace ObdeLix.DS
{
    #region FinalSettlementDS
    [Serializable]

    public class FinalSettlementDS : EntityBase
    {
        public FinalSettlementDS()
        { }
        /// <summary>
        /// Argument order matters here. The six day, year and amount figures after sDocNo are all
        /// doubles, so swapping two of them still compiles and stores the figures in the wrong
        /// fields.
        /// </summary>
        public FinalSettlementDS(int iTransId,
            int iEmpId,
            long dDate,
            int iType,
            string sDescription,
            int iPayrollDetailsId,
            int iLeaveEncashId,
            int iAirticketEncashId,
            int iAnnualLeaveId,
            int iLoanSettlementId,
            long dDateofjoining,
            long dResignDate, 
            string sDocNo,
            double fCalendarDays,
            double fTotalDays,
            double fYears,
            double fGratuityDays, 
            double fEntitleDays,
            double fGratuityAmount
           )
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.dDate = dDate;
            this.iType = iType;
            this.sDescription = sDescription;
            this.iPayrollDetailsId = iPayrollDetailsId;
            this.iLeaveEncashId = iLeaveEncashId;
            this.iAirticketEncashId = iAirticketEncashId;
            this.iAnnualLeaveId = iAnnualLeaveId;
            this.iLoanSettlementId = iLoanSettlementId;
            this.dDateofjoining = dDateofjoining;
            this.dResignDate = dResignDate;
            this.sDocNo = sDocNo;
            this.fCalendarDays = fCalendarDays;
            this.fTotalDays =fTotalDays ;
            this.fYears =fYears ;
            this.fGratuityDays =fGratuityDays;
            this.fEntitleDays =fEntitleDays ;
            this.fGratuityAmount = fGratuityAmount;
            // The lists are created here so callers can add detail rows straight after
            // construction without null checks.
            this.eOSNoticePayrollDS = new List<EOSNoticePayrollDS>();
            this.eOSSalPayrollDS = new List<EOSSalPayrollDS>();
            this.eOSLeaveEncash_DetailsDS = new List<EOSLeaveEncash_DetailsDS>();
            this.eOSAirticketEncash_DetailsDS = new List<EOSAirticketEncash_DetailsDS>();
            this.eOSLoanSettlement_DetailsDS = new List<EOSLoanSettlement_DetailsDS>();
            // Every settlement built through this constructor starts as RESIGNED, and any other
            // status must be assigned afterwards.
            this.employeeStatus = EmployeeStatus.RESIGNED;
            this.eOSNoticePayrollAttendance_DetailsDS = new List<EOSNoticePayrollAttendance_DetailsDS>();
        }
        public int iTransId { get; set; }
        public int iEmpId { get; set; }
        public long dDate { get; set; }
        public int iType { get; set; }
        public string sDescription { get; set; }
        public int iPayrollDetailsId { get; set; }
        public int iLeaveEncashId { get; set; }
        public int iAirticketEncashId { get; set; }
        public int iAnnualLeaveId { get; set; }
        public int iLoanSettlementId { get; set; }
        public long dDateofjoining { get; set; }
        public long dResignDate { get; set; }
        public string sDocNo { get; set; }
        /// <summary>
        /// iNextToApprove, iVersion and iApprovalStatus are not constructor parameters, so they
        /// stay 0 until the caller sets them.
        /// </summary>
        public int iNextToApprove { get; set; }
        public int iVersion { get; set; }
        public int iApprovalStatus { get; set; }
        public double fCalendarDays { get; set; }
        public double fTotalDays { get; set; }
        public double fYears { get; set; }
        public double fGratuityDays { get; set; }
        public double fEntitleDays { get; set; }
        public double fGratuityAmount { get; set; }

        public EmployeeStatus employeeStatus { get; set; }

        public List<EOSNoticePayrollDS> eOSNoticePayrollDS { get; set; }
        public List<EOSSalPayrollDS> eOSSalPayrollDS { get; set; }
        public List<EOSLeaveEncash_DetailsDS> eOSLeaveEncash_DetailsDS { get; set; }
        public List<EOSAirticketEncash_DetailsDS> eOSAirticketEncash_DetailsDS { get; set; }
        public List<EOSLoanSettlement_DetailsDS> eOSLoanSettlement_DetailsDS { get; set; }
        public List<EOSNoticePayrollAttendance_DetailsDS> eOSNoticePayrollAttendance_DetailsDS { get; set; }

    }

    /// <summary>
    /// Standalone copy of the gratuity figures. It has no constructor, so every field starts at 0.
    /// </summary>
    [Serializable]
    public class GratuityDetailsFinalSettlement
    {
         public double fCalendarDays { get; set; }
         public double fTotalDays { get; set; }
         public double fYears { get; set; }
         public double fGratuityDays { get; set; }
         public double fEntitleDays { get; set; }
         public double fGratuityAmount { get; set; }
       
    }
}
#endregion
