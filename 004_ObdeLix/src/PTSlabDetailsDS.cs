/*
 * Holds one slab row: a from and to range and a tax value as doubles, a month number and a month
 * name.
 */
using ObdeLix.Infrastructure;
using System;

/// <summary>
/// This program will list all Payroll Actions DataStructure.
/// </summary>
[Serializable]
public class PTSlabDetailsDS : EntityBase
{
    public PTSlabDetailsDS()
    {

    }
    /// <summary>
    /// Every parameter is optional, but new PTSlabDetailsDS() still binds to the empty constructor
    /// above. Calling this one with only iPTSlabId: 5 leaves the other numbers at 0 and sMonthName
    /// null.
    /// </summary>
    public PTSlabDetailsDS(int iPTSlabId = 0, int iPTDetailsId = 0, double fFromValue = 0, double fToValue = 0, int iMonth = 0, double fTaxValue = 0, string sMonthName = null)
    {
        this.iPTSlabId = iPTSlabId;
        this.iPTDetailsId = iPTDetailsId;
        this.fFromValue = fFromValue;
        this.fToValue = fToValue;
        this.iMonth = iMonth;
        this.fTaxValue = fTaxValue;
        this.sMonthName = sMonthName;
    }
    public int iPTSlabId { get; set; }
    public int iPTDetailsId { get; set; }
    public double fFromValue { get; set; }
    public double fToValue { get; set; }
    public int iMonth { get; set; }
    public double fTaxValue { get; set; }
    public int iVersion { get; set; }
    public string sMonthName { get; set; }
}
