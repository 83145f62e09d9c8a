/*
 * Has the same three ids as the regular row type, but PhilippinesDS keeps these in its separate
 * supplementary list, so a component added to one list does not appear in the other. The
 * constructor leaves iVersion at zero.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PhilippinesWHTaxSupplementaryEarDed_DetailsDS : IEntityBase
{
    /// <summary>
    /// PhilippinesWHTaxSupplementaryEarDed_DetailsDS structure.
    /// </summary>
    public PhilippinesWHTaxSupplementaryEarDed_DetailsDS()
    {

    }

    /// <summary>
    /// PhilippinesWHTaxSupplementaryEarDed_DetailsDS structure.
    /// </summary>
    public PhilippinesWHTaxSupplementaryEarDed_DetailsDS( int iBodyId, int iTransId, int iComponentId)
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
