/*
 * Holds one community row used in CPFDS.lstcPay_CPFCommunityDS, with codes for citizen, template,
 * type and religion. Its own list holds cuPay_CPFCommunityDS rows.
 */
using System;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

[Serializable]
public class cPay_CPFCommunityDS : IEntityBase
{
    #region Constructor

    /// <summary>
    /// Only this constructor creates the child list.
    /// </summary>
    public cPay_CPFCommunityDS()
    {        
        lstcuPay_CPFCommunityDS = new List<cuPay_CPFCommunityDS>();
    }

    /// <summary>
    /// Copies six arguments but leaves lstcuPay_CPFCommunityDS null and communityisDelete at 0.
    /// Assign the list before adding rows.
    /// </summary>
    public cPay_CPFCommunityDS(int iTransID, int iFieldId, int iCitizen, int iTemplateId, int iTypeOf, int iReligion)
    {
        this.iTransID = iTransID;
        this.iFieldId = iFieldId;
        this.iCitizen = iCitizen;
        this.iTemplateId = iTemplateId;
        this.iTypeOf = iTypeOf;
        this.iReligion = iReligion;
    }

    #endregion

    #region Public Members

    public int iTransID { get; set; }
    public int iFieldId { get; set; }
    public int iCitizen { get; set; }
    public int iTemplateId { get; set; }
    public int iTypeOf { get; set; }
    public List<cuPay_CPFCommunityDS> lstcuPay_CPFCommunityDS { get; set; }
    public int iVersion { get; set; }
    /// <summary>
    /// An int used as a delete marker, unlike the bool flags on the child rows.
    /// </summary>
    public int communityisDelete { get; set; }
    public int iReligion { get; set; }
    #endregion
}
