/*
 * Holds one declaration: ids, an amount as float, an assessment year and raw attachment bytes.
 */
using ObdeLix.Infrastructure;
using System;

/// <summary>
/// This program will list all Payroll Actions DataStructure.
/// </summary>
[Serializable]
public class ProfessionalTaxEmpDeclarationDS : EntityBase
{
    public ProfessionalTaxEmpDeclarationDS()
    {

    }

    public ProfessionalTaxEmpDeclarationDS(int iTransId, int iEmpDeclDetailsId, float fPtValue, int iAssessmentYear,Byte[] sAttachments)
    {
        this.iTransId = iTransId;
        this.iEmpDeclDetailsId = iEmpDeclDetailsId;
        this.fPtValue = fPtValue;
        this.iAssessmentYear = iAssessmentYear;
        // The array reference is stored, not copied, so later changes to the caller's array show
        // here too; null is accepted.
        this.sAttachments = sAttachments;
    }

    public int iTransId { get; set; }
    public int iEmpDeclDetailsId { get; set; }
    public float fPtValue { get; set; }
    /// <summary>
    /// A plain int with no range check.
    /// </summary>
    public int iAssessmentYear { get; set; }
    public Byte[] sAttachments { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }


}
