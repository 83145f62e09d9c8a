/*
 * Serializable leaf node of a pay group that holds many component ids (daily and monthly input,
 * earning, deduction, loan, leave, OT, HOT, air ticket, salary distribution), plus priority,
 * calendar, working hours, payment basis and child detail rows. Several context ids are public
 * fields with a 0 initializer.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

[Serializable]
public class PayGroupLeafNodeDS : EntityBase
{
    public PayGroupLeafNodeDS()
    {
    }

    /// <summary>
    /// Sets the fifteen listed properties. iCalendarId, iWorkingHours, iPaymentBasis, iVersion and
    /// the detail list have no parameter, and the initialized fields keep their 0.
    /// </summary>
    public PayGroupLeafNodeDS(int iPayGroupLeafNodeID, int iPayGroupNodeId, int iDailyInputID, int iMonthlyInputID, int iEarningID, int iDeductionID, int iLoanID, int iLeaveID, int iOTID, int iHOTID, int iAirTicketID, int iSalaryDistributionID, int iSalaryDistributionCurrency, string sDescription, int iPriorityId)
    {
        this.iPayGroupLeafNodeID = iPayGroupLeafNodeID;
        this.iPayGroupNodeId = iPayGroupNodeId;
        this.iDailyInputID = iDailyInputID;
        this.iMonthlyInputID = iMonthlyInputID;
        this.iEarningID = iEarningID;
        this.iDeductionID = iDeductionID;
        this.iLoanID = iLoanID;
        this.iLeaveID = iLeaveID;
        this.iOTID = iOTID;
        this.iHOTID = iHOTID;
        this.iAirTicketID = iAirTicketID;
        this.iSalaryDistributionID = iSalaryDistributionID;
        this.iSalaryDistributionCurrency = iSalaryDistributionCurrency;
        this.sDescription = sDescription;
        this.iPriorityId = iPriorityId;
    }

    public int iPayGroupLeafNodeID { get; set; }
    public int iPayGroupNodeId { get; set; }
    public int iDailyInputID { get; set; }
    public int iMonthlyInputID { get; set; }
    public int iEarningID { get; set; }
    public int iDeductionID { get; set; }
    public int iLoanID { get; set; }
    public int iLeaveID { get; set; }
    public int iOTID { get; set; }
    public int iHOTID { get; set; }
    public int iAirTicketID { get; set; }
    public int iSalaryDistributionID { get; set; }
    public int iSalaryDistributionCurrency { get; set; }
    public string sDescription { get; set; }
    public int iVersion { get; set; }
    public int iPriorityId { get; set; }
    /// <summary>
    /// These public fields start at 0, and no constructor sets them; callers fill them in.
    /// </summary>
    public int iPayGroupDetailsId = 0;
    public int iCalendarId { get; set; }
    public int ilevel = 0;
    public int iPayGroupId = 0;
    public int PayFrequencyId = 0;
    /// <summary>
    /// iWorkingHours is a float despite its int-style prefix.
    /// </summary>
    public float iWorkingHours { get; set; }
    public int iPaymentBasis { get; set; }
    /// <summary>
    /// Null until a caller assigns it.
    /// </summary>
    public List<PayGroupLeafNode_DetailsDS> payGroupNodeDetailsList { get; set; }
}
