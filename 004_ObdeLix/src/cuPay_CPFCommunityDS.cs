/*
 * Holds one wage band row, from fWagesFrom to fWagesTo, with its fMonthlyContribution and a parent
 * iTransID.
 */
using System;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

[Serializable]
public class cuPay_CPFCommunityDS : IEntityBase
{
    #region Constructor

    public cuPay_CPFCommunityDS()
    {
        // The type holds a list of its own type, so rows can nest. Only this constructor creates
        // that list.
        lstcuPay_CPFCommunityDS = new List<cuPay_CPFCommunityDS>();
    }

    /// <summary>
    /// Leaves lstcuPay_CPFCommunityDS null and commbIsDeleted false.
    /// </summary>
    public cuPay_CPFCommunityDS(int iBodyId, double fWagesFrom, double fWagesTo, double fMonthlyContribution, int iTransID)
    {
        this.iBodyId = iBodyId;
        this.fWagesFrom = fWagesFrom;
        this.fWagesTo = fWagesTo;
        this.fMonthlyContribution = fMonthlyContribution;
        this.iTransID = iTransID;
    }

    #endregion

    #region Public Members

    public int iBodyId { get; set; }
    public double fWagesFrom { get; set; }
    public double fWagesTo { get; set; }
    public double fMonthlyContribution { get; set; }
    public int iTransID { get; set; }
    public int iVersion { get; set; }
    public bool commbIsDeleted { get; set; }
    /// <summary>
    /// Self-typed list. Nothing here limits its depth, so code that walks it recursively follows
    /// whatever nesting a caller builds.
    /// </summary>
    public List<cuPay_CPFCommunityDS> lstcuPay_CPFCommunityDS { get; set; }
    #endregion
}
