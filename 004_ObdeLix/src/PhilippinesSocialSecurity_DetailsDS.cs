/*
 * Holds one compensation band: from and to bounds, a monthly salary credit and the employer,
 * employee and fECER amounts, under iBodyId and iTransId. PhilippinesDS keeps a list of these.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PhilippinesSocialSecurity_DetailsDS : IEntityBase
{
    /// <summary>
    /// PhilippinesSocialSecurity_DetailsDS structure.
    /// </summary>
    public PhilippinesSocialSecurity_DetailsDS()
    {

    }

    /// <summary>
    /// PhilippinesSocialSecurity_DetailsDS structure.
    /// </summary>
    public PhilippinesSocialSecurity_DetailsDS( int iBodyId, int iTransId, double fCompensationFrom, double fCompensationTo, double fMonthlySalaryCredit, double fSocialSecurityEmployer, double fSocialSecurityEmployee, double fECER)
    {
        // Six doubles arrive in a fixed order, so a swapped employer and employee amount compiles
        // without error; named arguments make calls clearer. Values are stored unchanged, with no
        // check that fCompensationFrom is below fCompensationTo.
        this.iBodyId = iBodyId;
        this.iTransId = iTransId;
        this.fCompensationFrom = fCompensationFrom;
        this.fCompensationTo = fCompensationTo;
        this.fMonthlySalaryCredit = fMonthlySalaryCredit;
        this.fSocialSecurityEmployer = fSocialSecurityEmployer;
        this.fSocialSecurityEmployee = fSocialSecurityEmployee;
        this.fECER = fECER;
    }

    public int iBodyId { get; set; }
    public int iTransId { get; set; }
    public double fCompensationFrom { get; set; }
    public double fCompensationTo { get; set; }
    public double fMonthlySalaryCredit { get; set; }
    public double fSocialSecurityEmployer { get; set; }
    public double fSocialSecurityEmployee { get; set; }
    public double fECER { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }

}
