/*
 * Serializable record implementing IEntityBase that holds two integer ids, a string body and a
 * version; the three-argument constructor sets all but iVersion, which stays 0.
 */
using System;

[Serializable]
public class DashBoardTemplatesDS : ObdeLix.Infrastructure.IEntityBase
{
    #region created One
    public DashBoardTemplatesDS()
    {

    }

    public DashBoardTemplatesDS(int iDashBoardTemplateId, int iTemplateId, string sBody)
    {
        this.iDashBoardTemplateId = iDashBoardTemplateId;
        this.iTemplateId = iTemplateId;
        this.sBody = sBody;
    }
    #endregion

    #region Variables
    public int iDashBoardTemplateId { get; set; }
    public int iTemplateId { get; set; }
    public string sBody { get; set; }
    public int iVersion { get; set; }
    #endregion
}
