using ObdeLix.Infrastructure;
using System;

/// <summary>
/// This program will list all Payroll Actions DataStructure.
/// </summary>
[Serializable]
public class ProvidentFundDS : EntityBase
{
    public ProvidentFundDS()
    {

    }

    /// <summary>
    /// Provident fund exemption linking iPfId to an exemption detail row; same shape as
    /// ProfessionalTaxDS.
    /// </summary>
    public ProvidentFundDS(int iPfId, int iEtdsDetailsId, float fExemptionValue)
    {
        this.iPfId = iPfId;
        this.iEtdsDetailsId = iEtdsDetailsId;
        this.fExemptionValue = fExemptionValue;

    }

    public int iPfId { get; set; }
    public int iEtdsDetailsId { get; set; }
    public float fExemptionValue { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }


}
