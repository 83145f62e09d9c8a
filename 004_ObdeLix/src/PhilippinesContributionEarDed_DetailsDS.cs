/*
 * Holds three ids, iBodyId, iTransId and iComponentId, set by the three-argument constructor, with
 * iVersion left at zero; PhilippinesDS keeps a list of these. The ids are not checked, so zero
 * values pass through.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PhilippinesContributionEarDed_DetailsDS : IEntityBase
{
    /// <summary>
    /// PhilippinesContributionEarDed_DetailsDS structure.
    /// </summary>
    public PhilippinesContributionEarDed_DetailsDS()
    {

    }

    /// <summary>
    /// PhilippinesContributionEarDed_DetailsDS structure.
    /// </summary>
    public PhilippinesContributionEarDed_DetailsDS( int iBodyId, int iTransId, int iComponentId)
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
