/*
 * Holds one loan template: its id, name, description, a repayment cap kept as text, two flags and
 * the list of detail rows under it. The six-argument constructor fills only those six values.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

[Serializable]
public class LoanDS : EntityBase
{
    /// <summary>
    /// LoanDS Structure
    /// </summary>
    public LoanDS()
    {
    }

    public LoanDS(int iTemplateID, string sName, string sDescription, string sMaxRepaymentAllLoans, 
                       bool bAllowMultipleLoans, bool isDefault)
    {
        this.iTemplateID = iTemplateID;
        this.sName = sName;
        this.sDescription = sDescription;
        this.sMaxRepaymentAllLoans = sMaxRepaymentAllLoans;
        this.bAllowMultipleLoans = bAllowMultipleLoans;
        this.IsDefault = isDefault;
    }

    public int iTemplateID { get; set; }
    public string sName { get; set; }
    public string sDescription { get; set; }
    public string sMaxRepaymentAllLoans { get; set; }
    public bool bAllowMultipleLoans { get; set; }
    public bool IsDefault { get; set; }
    public int iVersion { get; set; }
    public int iDefaultTemplateId { get; set; }

    /// <summary>
    /// Null after either constructor, since neither assigns it; callers must set a list before
    /// adding rows.
    /// </summary>
    public List<Loan_DetailsDS> loan_DetailsDSList { get; set; }

}
