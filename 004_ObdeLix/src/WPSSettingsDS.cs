/*
 * Serializable IEntityBase settings record with person, agent and sponsor ids and their string
 * forms. It also holds rounding values, a list of WPSSettings_DetailsDS rows and one separate
 * detail object.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class WPSSettingsDS : ObdeLix.Infrastructure.IEntityBase
{
    #region created One
    /// <summary>
    /// Only this constructor creates the detail list and the single detail object.
    /// </summary>
    public WPSSettingsDS()
    {
        listWPSSettings_DetailsDS = new List<WPSSettings_DetailsDS>();
        this.WPSSettings_DetailsDS = new WPSSettings_DetailsDS();
    }

    /// <summary>
    /// Does not call the parameterless constructor, so the list and WPSSettings_DetailsDS stay
    /// null.
    /// </summary>
    public WPSSettingsDS(int iTransId, int iPersonId, int iAgentId, int iSponsorId)
    {
        this.iTransId =        iTransId;
        this.iPersonId =        iPersonId;
        this.iAgentId =        iAgentId;
        this.iSponsorId =        iSponsorId;
    }
    #endregion

    #region Variables
    public int iTransId { get; set; }
    public int iPersonId { get; set; }
    public int iAgentId { get; set; }
    public int iVersion {get; set;}
    public int iSponsorId { get; set; }
    #endregion

    /// <summary>
    /// Separate from the int ids; nothing keeps them in step.
    /// </summary>
    public string strSponsorId { get; set; }
    public string strAgentId { get; set; }
    public string strPersonId { get; set; }

    #region ChildList
    public int iRounding { get; set; }
    public int iRoundingTo { get; set; }
    public int iRoundingValue { get; set; }
    public List<WPSSettings_DetailsDS> listWPSSettings_DetailsDS { get; set; }
    #endregion

    public WPSSettings_DetailsDS WPSSettings_DetailsDS { get; set; }
}
