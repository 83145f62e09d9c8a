/*
 * Same shape as the health contribution object, with iTransId, iPhilippinesId and formula text
 * copied as given by the three-argument constructor, and iVersion left at zero.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PhilippinesSocialSecurityDS : IEntityBase
{
    /// <summary>
    /// PhilippinesSocialSecurityDS structure.
    /// </summary>
    public PhilippinesSocialSecurityDS()
    {

    }

    /// <summary>
    /// PhilippinesSocialSecurityDS structure.
    /// </summary>
    public PhilippinesSocialSecurityDS( int iTransId, int iPhilippinesId, string sFormula)
    {
        this.iTransId = iTransId;
        this.iPhilippinesId = iPhilippinesId;
        this.sFormula = sFormula;
    }

    public int iTransId { get; set; }
    public int iPhilippinesId { get; set; }
    /// <summary>
    /// Left null by the empty constructor, which PhilippinesDS uses.
    /// </summary>
    public string sFormula { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }

}
