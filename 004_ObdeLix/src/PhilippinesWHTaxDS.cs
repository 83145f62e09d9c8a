/*
 * Holds the PhilippinesWHTaxDS header: ids, a payroll period type and two formula strings, one
 * regular and one supplementary. The same file declares PhilippinesWHTaxRegularEarDed_DetailsDS, a
 * three-id row that PhilippinesDS keeps in its regular list. Both constructors copy values as
 * given and leave iVersion at zero.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PhilippinesWHTaxDS : IEntityBase
{
    /// <summary>
    /// PhilippinesWHTaxDS structure.
    /// </summary>
    public PhilippinesWHTaxDS()
    {

    }

    /// <summary>
    /// PhilippinesWHTaxDS structure.
    /// </summary>
    public PhilippinesWHTaxDS( int iTransId, int iPhilippinesId, int iPayrollPeriodType, string sRegularCompensationFormula, string sSupplementaryCompensationFormula)
    {
        this.iTransId = iTransId;
        this.iPhilippinesId = iPhilippinesId;
        this.iPayrollPeriodType = iPayrollPeriodType;
        this.sRegularCompensationFormula = sRegularCompensationFormula;
        this.sSupplementaryCompensationFormula = sSupplementaryCompensationFormula;
    }

    public int iTransId { get; set; }
    public int iPhilippinesId { get; set; }
    /// <summary>
    /// An int code whose values this type does not define; any int is accepted.
    /// </summary>
    public int iPayrollPeriodType { get; set; }
    /// <summary>
    /// The two formulas are independent strings, and the constructor stores either one even when it
    /// is null or empty.
    /// </summary>
    public string sRegularCompensationFormula { get; set; }
    public string sSupplementaryCompensationFormula { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }

}
[Serializable]
public class PhilippinesWHTaxRegularEarDed_DetailsDS : IEntityBase
{
    /// <summary>
    /// PhilippinesWHTaxRegularEarDed_DetailsDS structure.
    /// </summary>
    public PhilippinesWHTaxRegularEarDed_DetailsDS()
    {

    }

    /// <summary>
    /// PhilippinesWHTaxRegularEarDed_DetailsDS structure.
    /// </summary>
    public PhilippinesWHTaxRegularEarDed_DetailsDS( int iBodyId, int iTransId, int iComponentId)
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
