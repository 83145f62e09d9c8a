/*
 * Serializable row for one period of a pay frequency revision, with from/to dates, a name, an int
 * IsChecked flag, and id arrays for deciding which periods to delete.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PayFrequency_PeriodDS : EntityBase
{
    public PayFrequency_PeriodDS()
    { }

    /// <summary>
    /// Sets the six scalar properties; the two arrays stay null and iPayFrequencyId keeps its
    /// initializer of 0.
    /// </summary>
    public PayFrequency_PeriodDS(int iPayFrequencyPeriodId, int iPayFrequencyDetailsID, long dFromDate, long dToDate, string sPeriodName, int IsChecked)
    {
        this.iPayFrequencyPeriodId = iPayFrequencyPeriodId;
        this.iPayFrequencyDetailsID = iPayFrequencyDetailsID;
        this.dFromDate = dFromDate;
        this.dToDate = dToDate;
        this.sPeriodName = sPeriodName;
        this.IsChecked = IsChecked;
    }

    public int iPayFrequencyPeriodId { get; set; }
    /// <summary>
    /// IsChecked is an int, so values other than 0 and 1 are not ruled out here.
    /// </summary>
    public int IsChecked { get; set; }
    public int iPayFrequencyDetailsID { get; set; }
    public long dFromDate { get; set; }
    public long dToDate { get; set; }
    public string sPeriodName { get; set; }
    public int iVersion { get; set; }
    /// <summary>
    /// Public field with an explicit 0 initializer, separate from iPayFrequencyDetailsID.
    /// </summary>
    public int iPayFrequencyId = 0;
    /// <summary>
    /// Both arrays are null until assigned, so code reading them must handle null as well as an
    /// empty array.
    /// </summary>
    public int[] PeriodsToDeleteIds;
    public int[] PeriodsNotToDelete;
}
