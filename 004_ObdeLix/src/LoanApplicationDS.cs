/*
 * Serializable record of one loan application, holding amounts, EMI settings, approval state and
 * long-typed date values.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class LoanApplicationDS : EntityBase
{
    /// <summary>
    /// The default constructor sets numbers to 0 and both strings to string.Empty. Code that reads
    /// sDocNo or sRemarks on a fresh object therefore gets an empty string, not null.
    /// </summary>
    public LoanApplicationDS()
    {
        this.iTransId = 0;
        this.sDocNo = string.Empty;
        // Dates are stored as long values, so 0 here is a plain number, not a DateTime.
        this.dDate = 0;
        this.iEmpID = 0;
        this.iLoanType = 0;
        this.fLoanAmount = 0;
        this.dNeededBy = 0;
        this.iEMIPreferences = 0;
        this.fMonths = 0;
        this.fEMIAmount = 0;
        this.sRemarks = string.Empty;
        this.iApprovalStatus = 0;
        this.iNextToApprove = 0;
        this.iGuaranteeId = 0;
    }

    /// <summary>
    /// The full constructor copies its arguments into the matching properties. It takes the created
    /// date but no created-by value, and it never sets iVersion, which stays 0.
    /// </summary>
    public LoanApplicationDS(int iTransId, string sDocNo, long dDate, int iEmpID, int iLoanType, float fLoanAmount, long dNeededBy, int iEMIPreferences, float fMonths, float fEMIAmount, string sRemarks, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iGuaranteeId)
    {
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.iEmpID = iEmpID;
        this.iLoanType = iLoanType;
        this.fLoanAmount = fLoanAmount;
        this.dNeededBy = dNeededBy;
        this.iEMIPreferences = iEMIPreferences;
        this.fMonths = fMonths;
        this.fEMIAmount = fEMIAmount;
        this.sRemarks = sRemarks;
        this.iCreatedDate = iCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.iModifiedDate = iModifiedDate;
        this.iApprovalStatus = iApprovalStatus;
        this.iNextToApprove = iNextToApprove;
        this.iGuaranteeId = iGuaranteeId;
    }

    public int iTransId { get; set; }
    public string sDocNo { get; set; }
    public long dDate { get; set; }
    public int iEmpID { get; set; }
    public int iLoanType { get; set; }
    /// <summary>
    /// Amounts and months are float, so fractional values are kept but with single-precision
    /// rounding.
    /// </summary>
    public float fLoanAmount { get; set; }
    public long dNeededBy { get; set; }
    public int iEMIPreferences { get; set; }
    public float fMonths { get; set; }
    public float fEMIAmount { get; set; }
    public string sRemarks { get; set; }
    public long iCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long iModifiedDate { get; set; }
    public int iApprovalStatus { get; set; }
    public int iNextToApprove { get; set; }
    public int iGuaranteeId { get; set; }
    /// <summary>
    /// Neither constructor sets iVersion, so it starts at 0 on every new instance.
    /// </summary>
    public int iVersion { get; set; }
}
