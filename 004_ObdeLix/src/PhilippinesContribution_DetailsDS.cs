/*
 * Holds one salary band row, with lower and upper salary bounds, a base and a total monthly
 * salary, under the ids iBodyId and iTransId. PhilippinesDS keeps a list of these.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PhilippinesContribution_DetailsDS : IEntityBase
{
    /// <summary>
    /// PhilippinesContribution_DetailsDS structure.
    /// </summary>
    public PhilippinesContribution_DetailsDS()
    {

    }

    /// <summary>
    /// PhilippinesContribution_DetailsDS structure.
    /// </summary>
    public PhilippinesContribution_DetailsDS( int iBodyId, int iTransId, double fSalaryFrom, double fSalaryTo, double fSalaryBase, double fTotalMonthlySalary)
    {
        // All four amounts are doubles passed by position, so swapping two compiles silently;
        // named arguments guard against that. No check ties fSalaryFrom to fSalaryTo.
        this.iBodyId = iBodyId;
        this.iTransId = iTransId;
        this.fSalaryFrom = fSalaryFrom;
        this.fSalaryTo = fSalaryTo;
        this.fSalaryBase = fSalaryBase;
        this.fTotalMonthlySalary = fTotalMonthlySalary;
    }

    public int iBodyId { get; set; }
    public int iTransId { get; set; }
    public double fSalaryFrom { get; set; }
    public double fSalaryTo { get; set; }
    public double fSalaryBase { get; set; }
    public double fTotalMonthlySalary { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }

}
