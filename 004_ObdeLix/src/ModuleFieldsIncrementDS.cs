/*
 * Serializable record for one entry of a field increment definition: sequence, type, value and a
 * start position with a character count.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class ModuleFieldsIncrementDS : EntityBase
{
    public ModuleFieldsIncrementDS()
    {
    }

    /// <summary>
    /// id comes first in the parameter list but is assigned last; the order of these assignments
    /// has no effect.
    /// </summary>
    public ModuleFieldsIncrementDS(int id, int iFieldId, int iSeq, string iType, int iTypeID, string sValue, int iStartPos, int iNumChars)
    {
        this.iFieldId = iFieldId;
        this.iSeq = iSeq;
        this.iType = iType;
        this.iTypeID = iTypeID;
        this.sValue = sValue;
        this.iStartPos = iStartPos;
        this.iNumChars = iNumChars;
        this.id = id;
    }

    public int iFieldId { get; set; }
    public int iSeq { get; set; }
    /// <summary>
    /// iType is a string even though its prefix matches the int members.
    /// </summary>
    public string iType { get; set; }
    public int iTypeID { get; set; }
    public string sValue { get; set; }
    public int iStartPos { get; set; }
    public int iNumChars { get; set; }
    public int iVersion { get; set; }
    public int id { get; set; }
    public bool bIsDeleted { get; set; }
    /// <summary>
    /// A reference to another instance of the same class; it is null unless a caller assigns one.
    /// </summary>
    public ModuleFieldsIncrementDS modulefieldsIncrementDS { get; set; }


}
