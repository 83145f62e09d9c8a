/*
 * Serializable EntityBase record for a payroll leave detail row. It stores two float leave amounts
 * with their days as strings, tied together by three ids. Leave-type fields (used, encashed,
 * opening balance, sequence) and a list of id/float pairs sit beside them.
 */
using System;
using System.Collections.Generic;
using ObdeLix.DS;

[Serializable]
public class EOSSalPayrollLeave_DetailsDS : ObdeLix.Infrastructure.EntityBase
{
    #region created One


    public EOSSalPayrollLeave_DetailsDS()
    {

    }

    /// <summary>
    /// Fills the seven parameters only, so iVersion and the list fields stay 0, and sLeaveName and
    /// Leave stay null.
    /// </summary>
    public EOSSalPayrollLeave_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsId, float fLV0, string sLV0Days, float fLV1, string sLV1Days)
    {
        this.iBodyId =        iBodyId;
        this.iRevisionId =        iRevisionId;
        this.iPayrollAttendanceDetailsId =        iPayrollAttendanceDetailsId;
        this.fLV0 = fLV0;
        this.sLV0Days =        sLV0Days;
        this.fLV1 = fLV1;
        this.sLV1Days =        sLV1Days;
    }
    #endregion
    #region Variables
    public int iBodyId { get; set; }
    public int iRevisionId { get; set; }
    public int iPayrollAttendanceDetailsId { get; set; }
    public float fLV0 { get; set; }
    public string sLV0Days { get; set; }
    public float fLV1 { get; set; }
    public string sLV1Days { get; set; }
    public int iVersion { get; set; }
    #endregion
    #region list
    public int iLeaveType { get; set; }
    public float fUsedNow { get; set; }
    /// <summary>
    /// Left null by both constructors.
    /// </summary>
    public List<IdValuePair<float>> Leave { get; set; }
    public string sLeaveName { get; set; }
    public float fOpeningBalance { get; set; }
    public int iSequence { get; set; }
    public float fEncashNow { get; set; }
    #endregion
}
