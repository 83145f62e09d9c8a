/*
 * Holds a component id against iBodyId and iTransId for the social security section. PhilippinesDS
 * keeps these in lstPhilippinesSocialSecurityEarDed_DetailsDS, and the constructor copies the
 * three ids without checks, leaving iVersion zero.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PhilippinesSocialSecurityEarDed_DetailsDS : IEntityBase
{
    /// <summary>
    /// PhilippinesSocialSecurityEarDed_DetailsDS structure.
    /// </summary>
    public PhilippinesSocialSecurityEarDed_DetailsDS()
    {

    }

    /// <summary>
    /// PhilippinesSocialSecurityEarDed_DetailsDS structure.
    /// </summary>
    public PhilippinesSocialSecurityEarDed_DetailsDS( int iBodyId, int iTransId, int iComponentId)
    {
        this.iBodyId = iBodyId;
        this.iTransId = iTransId;
        this.iComponentId = iComponentId;
    }

    public int iBodyId { get; set; }
    public int iTransId { get; set; }
    public int iComponentId { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }

}
