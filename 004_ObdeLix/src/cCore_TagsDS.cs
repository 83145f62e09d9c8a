/*
 * Holds a tag as an id and a name, plus iVersion, and derives from EntityBase.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for cCore_TagsDS
/// </summary>
[Serializable]
public class cCore_TagsDS : EntityBase
{
    #region Constructor

    public cCore_TagsDS()
    {
    }

    public cCore_TagsDS(int iTagId, string sName)
    {
        this.iTagId = iTagId;
        this.sName = sName;
    }
    #endregion

    #region Public Members
    public int iTagId { get; set; }
    public string sName { get; set; }
    public int iVersion { get; set; }
    #endregion
}
