/*
 * Holds one row of nine numeric values, fValue through fValue8, tagged by iBodyId, iTransId and
 * iSubTypeId. PhilippinesDS keeps a list of these.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PhilippinesWHTax_DetailsDS : IEntityBase
{
    /// <summary>
    /// PhilippinesWHTax_DetailsDS structure.
    /// </summary>
    public PhilippinesWHTax_DetailsDS()
    {

    }

    /// <summary>
    /// PhilippinesWHTax_DetailsDS structure.
    /// </summary>
    public PhilippinesWHTax_DetailsDS( int iBodyId, int iTransId, int iSubTypeId, double fValue, double fValue1, double fValue2, double fValue3, double fValue4, double fValue5, double fValue6, double fValue7, double fValue8)
    {
        // All nine values are doubles taken by position, so passing them out of order compiles
        // silently; named arguments such as fValue3: 0.0 keep each slot clear.
        this.iBodyId = iBodyId;
        this.iTransId = iTransId;
        this.iSubTypeId = iSubTypeId;
        this.fValue = fValue;
        this.fValue1 = fValue1;
        this.fValue2 = fValue2;
        this.fValue3 = fValue3;
        this.fValue4 = fValue4;
        this.fValue5 = fValue5;
        this.fValue6 = fValue6;
        this.fValue7 = fValue7;
        this.fValue8 = fValue8;
    }

    public int iBodyId { get; set; }
    public int iTransId { get; set; }
    /// <summary>
    /// Copied as given; the type does not limit its range.
    /// </summary>
    public int iSubTypeId { get; set; }
    public double fValue { get; set; }
    public double fValue1 { get; set; }
    public double fValue2 { get; set; }
    public double fValue3 { get; set; }
    public double fValue4 { get; set; }
    public double fValue5 { get; set; }
    public double fValue6 { get; set; }
    public double fValue7 { get; set; }
    public double fValue8 { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }

}
