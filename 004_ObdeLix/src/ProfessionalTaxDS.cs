using ObdeLix.Infrastructure;
using System;

/// <summary>
/// This program will list all Payroll Actions DataStructure.
/// </summary>
[Serializable]
public class ProfessionalTaxDS : EntityBase
{
    public ProfessionalTaxDS()
    {

    }

    /// <summary>
    /// Professional tax exemption linking iPtId to an exemption detail row, with its value.
    /// </summary>
    public ProfessionalTaxDS(int iPtId, int iEtdsDetailsId, float fExemptionValue)
    {
        this.iPtId = iPtId;
        this.iEtdsDetailsId = iEtdsDetailsId;
        this.fExemptionValue = fExemptionValue;

    }

    public int iPtId { get; set; }
    public int iEtdsDetailsId { get; set; }
    /// <summary>
    /// float keeps about 7 significant digits, so large exemption amounts get rounded.
    /// </summary>
    public float fExemptionValue { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }


}
