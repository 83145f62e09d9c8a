/*
 * Holds one employee declaration for conveyance: iTransId, iEmpDeclDetailsId, a float amount, an
 * iAssessmentYear and raw attachment bytes. The type derives from EntityBase.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for ConveyanceEmpDeclarationDS
/// </summary>
[Serializable]
public class ConveyanceEmpDeclarationDS : EntityBase
{
    #region Constructor

    public ConveyanceEmpDeclarationDS()
    {
    }

    public ConveyanceEmpDeclarationDS(int iTransId, int iEmpDeclDetailsId, float fConveyanceValue, int iAssessmentYear,byte[] sAttachments)
    {
        this.iTransId = iTransId;
        this.iEmpDeclDetailsId = iEmpDeclDetailsId;
        this.fConveyanceValue = fConveyanceValue;
        this.iAssessmentYear = iAssessmentYear;
        this.sAttachments = sAttachments;
    }
    #endregion

    #region Public Members
    public int iTransId { get; set; }
    public int iEmpDeclDetailsId { get; set; }
    public float fConveyanceValue { get; set; }
    public int iAssessmentYear { get; set; }
    /// <summary>
    /// Despite its s prefix this is a byte array. The constructor stores the caller's array
    /// reference, so later changes to that array show up here.
    /// </summary>
    public byte[] sAttachments { get; set; }
    public int iVersion { get; set; }
    #endregion
}
