/*
 * Serializable pay frequency header with name, description, a default flag and its revision rows.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

[Serializable]
public class PayFrequencyDS : EntityBase
{
    public PayFrequencyDS()
    { }

    /// <summary>
    /// IsDefault, iVersion and the detail list keep their defaults.
    /// </summary>
    public PayFrequencyDS(int iPayFrequencyID, string sName, string sDescription)
    {
        this.iPayFrequencyID = iPayFrequencyID;
        this.sName = sName;
        this.sDescription = sDescription;
    }

    public int iPayFrequencyID { get; set; }
    public string sName { get; set; }
    public string sDescription { get; set; }
    public int iVersion { get; set; }
    public bool IsDefault { get; set; }
    /// <summary>
    /// A public field rather than a property; null until a caller assigns it.
    /// </summary>
    public List<PayFrequency_DetailsDS> payFrequencyDetailsList;

}
