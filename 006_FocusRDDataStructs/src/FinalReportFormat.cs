/*
 * Enumerates the layout formats of a final report for data-contract serialization.
 */
namespace Focus.RD.DataStructs
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Format of report.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum FinalReportFormat
    {
      /// <summary>
      /// Vertical is zero, so an unset format defaults to it.
      /// </summary>
      [EnumMember]
      Vertical =      0,
      [EnumMember]
      Horizontal =    1,
      [EnumMember]
      Plain =       2,
      [EnumMember]
      USStandard =    3,
      [EnumMember]
      Comparision =   4,
      [EnumMember]
      Quarterly = 5
    }
}
