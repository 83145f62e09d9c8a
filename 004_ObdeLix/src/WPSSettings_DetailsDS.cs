/*
 * Serializable IEntityBase detail row with body, transaction and component ids and a type, holding
 * a list of rows of its own type.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class WPSSettings_DetailsDS : ObdeLix.Infrastructure.IEntityBase
{
    #region created One
    public WPSSettings_DetailsDS()
    {
        // Creates only an empty list, not child rows, so building one object does not recurse. The
        // four-argument constructor leaves the list null.
        listWPSSettings_DetailsDS = new List<WPSSettings_DetailsDS>();
    }

    public WPSSettings_DetailsDS(int iBodyId, int iTransId, int iComponentId, int iType)
    {
        this.iBodyId = iBodyId;
        this.iTransId = iTransId;
        this.iComponentId = iComponentId;
        this.iType = iType;
    }
    #endregion

    #region Variables
    public int iBodyId { get; set; }
    public int iTransId { get; set; }
    public int iComponentId { get; set; }
    public int iType { get; set; }
    public int iVersion { get; set; }
    #endregion

    #region ChildList
    public List<WPSSettings_DetailsDS> listWPSSettings_DetailsDS { get; set; }
    #endregion
}
