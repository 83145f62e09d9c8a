/*
 * Records one time-sheet entry, derived from EntityBase: time in and out, from and to dates, a
 * reason code and remarks, plus employee, audit and approval fields.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class TimeSheetDS:EntityBase
{
    public TimeSheetDS()
    {
    }

    /// <summary>
    /// The dDateIn and dDateOut arguments land in dFromDate and dToDate. The employee,
    /// created/modified, approval, iVersion and csvNextApprove fields are not set here and keep 0
    /// or null.
    /// </summary>
    public TimeSheetDS(int iTransId, long dTimein, long dTimeout,
                    string sRemarks,long dDateIn,long dDateOut ,int iReason)
    {
        this.iTransId = iTransId;
        this.dTimein = dTimein;
        this.dTimeout = dTimeout;
        this.sRemarks = sRemarks;
        this.dFromDate = dDateIn;
        this.dToDate = dDateOut;
        this.iReason = iReason;
    }
   
  
    
    public int iTransId { get; set; }

    public long dTimein { get; set; }

    public long dTimeout { get; set; }

    public string sRemarks { get; set; }

    public int iVersion { get; set; }

    public long iCreatedDate { get; set; }

   
    public int iEmpId { get; set; }

    public long dToDate { get; set; }

    public long dFromDate { get; set; }

    
    public int iReason { get; set; }

    public int iModifiedBy { get; set; }

    public long iModifiedDate { get; set; }

    public int iApprovalStatus{ get; set; }

    public int iNextToApprove { get; set; }

    public string csvNextApprove { get; set; }
    
   
}
