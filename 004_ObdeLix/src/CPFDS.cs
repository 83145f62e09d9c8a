/*
 * Holds one settings record with three child collections, so the whole set can be passed around
 * and serialized as one object graph. Scalar settings sit alongside the lists of cuPay_CPFDS rows,
 * cPay_CPFCommunityDS rows and FWLDS rows. Only the parameterless constructor creates the lists.
 */
using System;
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using ObdeLix.DS;

[Serializable]
public class CPFDS : IEntityBase
{
    #region Constructor

    /// <summary>
    /// Creates the three lists empty so a caller can Add to them straight away.
    /// </summary>
    public CPFDS()
    {
        lstcuPay_CPFDS = new List<cuPay_CPFDS>();
        lstcPay_CPFCommunityDS = new List<cPay_CPFCommunityDS>();
        lstFWLDS = new List<FWLDS>();
    }

    /// <summary>
    /// Copies its twelve arguments one-to-one. The three lists stay null, and
    /// iEmpReligionForCommunity, iVersion and count stay 0, so a caller using this constructor must
    /// assign the lists before adding to them.
    /// </summary>
    public CPFDS(int iBodyId, string sOrdinaryWages, string sAdditionalWages, double fOrdCeiling, int iTemplateId, long dDateOfApplicable, double dMinSDL, double dSDLPercent, int iEmpStatusMappingForSDL,double dMaxGrossMonthlyRemuneration , int iEmployeeSkillsMappingForSDL, long DateOfApplicableTemp)
    {
        this.iBodyId = iBodyId;
        this.sOrdinaryWages = sOrdinaryWages;
        this.sAdditionalWages = sAdditionalWages;
        this.fOrdCeiling = fOrdCeiling;
        this.iTemplateId = iTemplateId;
        this.dDateOfApplicable = dDateOfApplicable;
        this.dMinSDL = dMinSDL;
        this.dSDLPercent = dSDLPercent;
        this.iEmpStatusMappingForSDL = iEmpStatusMappingForSDL;
        this.dMaxGrossMonthlyRemuneration = dMaxGrossMonthlyRemuneration;
        this.iEmployeeSkillsMappingForSDL = iEmployeeSkillsMappingForSDL;
        this.DateOfApplicableTemp = DateOfApplicableTemp;
    }

    #endregion
    
    #region Public Members

    public int iBodyId { get; set; }
    public string sOrdinaryWages { get; set; }
    public string sAdditionalWages { get; set; }
    public double fOrdCeiling { get; set; }
    public int iTemplateId { get; set; }
    public long dDateOfApplicable { get; set; }
    public double dMinSDL { get; set; }
    public double dSDLPercent { get; set; }
    public int iEmpStatusMappingForSDL { get; set; }
    public int iEmployeeSkillsMappingForSDL { get; set; }
    public double dMaxGrossMonthlyRemuneration { get; set; }
    public int iEmpReligionForCommunity { get; set; }
    public int iVersion { get; set; }
    public int count { get; set; }
    /// <summary>
    /// Each cuPay_CPFDS entry has its own list of cuPay_CPFDetailsDS rows, and each
    /// cPay_CPFCommunityDS entry has its own list of cuPay_CPFCommunityDS rows. Together they form
    /// a tree two levels deep below this record.
    /// </summary>
    public List<cuPay_CPFDS> lstcuPay_CPFDS { get; set; }
    public List<cPay_CPFCommunityDS> lstcPay_CPFCommunityDS { get; set; }
    public List<FWLDS> lstFWLDS { get; set; }
    public long DateOfApplicableTemp { get; set; }
    #endregion
}
