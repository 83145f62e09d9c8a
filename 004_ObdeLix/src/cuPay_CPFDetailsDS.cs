/*
 * Holds one detail row used in cuPay_CPFDS.lstcuPay_CPFDetailsDS. The row pairs an age band and a
 * wage band with employee and employer contribution values, plus a deletion flag.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class cuPay_CPFDetailsDS : IEntityBase
{
    #region Constructor

    public cuPay_CPFDetailsDS()
    {
    }

    /// <summary>
    /// Copies nine arguments; Count and iVersion stay 0.
    /// </summary>
    public cuPay_CPFDetailsDS(int iBodyId, int iAgeFrom, int iAgeTo, double fWagesFrom, double fWagesTo, string sEmpContribution, string sEmplrContribution, int iTransID,bool bIsDeleted)
    {
        this.iBodyId = iBodyId;
        this.iAgeFrom = iAgeFrom;
        this.iAgeTo = iAgeTo;
        this.fWagesFrom = fWagesFrom;
        this.fWagesTo = fWagesTo;
        this.sEmpContribution = sEmpContribution;
        this.sEmplrContribution = sEmplrContribution;
        this.iTransID = iTransID;
        this.bIsDeleted = bIsDeleted;
    }

    #endregion
    
    #region Public Members

    public int iBodyId { get; set; }
    /// <summary>
    /// Bounds are stored as given. Nothing here checks that a From value is not above its To value,
    /// or whether the bounds are inclusive.
    /// </summary>
    public int iAgeFrom { get; set; }
    public int iAgeTo { get; set; }
    public double fWagesFrom { get; set; }
    public double fWagesTo { get; set; }
    /// <summary>
    /// Both contribution values are strings, so a value may hold text other than a number. The code
    /// that uses it must parse it.
    /// </summary>
    public string sEmpContribution { get; set; }
    public string sEmplrContribution { get; set; }
    public int iTransID { get; set; }
    public int Count { get; set; }
    public bool bIsDeleted { get; set; }
    public int iVersion { get; set; }
    #endregion
}
