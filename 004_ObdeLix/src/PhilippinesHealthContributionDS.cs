/*
 * Holds formula text under iTransId and iPhilippinesId. PhilippinesDS creates one empty instance
 * by default, whose ids stay zero and sFormula null until set.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PhilippinesHealthContributionDS : IEntityBase
{
    /// <summary>
    /// PhilippinesHealthContributionDS structure.
    /// </summary>
    public PhilippinesHealthContributionDS()
    {

    }

    /// <summary>
    /// PhilippinesHealthContributionDS structure.
    /// </summary>
    public PhilippinesHealthContributionDS( int iTransId, int iPhilippinesId, string sFormula)
    {
        this.iTransId = iTransId;
        this.iPhilippinesId = iPhilippinesId;
        this.sFormula = sFormula;
    }

    public int iTransId { get; set; }
    public int iPhilippinesId { get; set; }
    /// <summary>
    /// Stored as given; this type does not parse the formula.
    /// </summary>
    public string sFormula { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }

}
