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
      /// Serialized as integers between services, so existing values must keep their numbers; add
      /// new formats at the end.
      /// </summary>
      Vertical =      0,
      Horizontal =    1,
      Plain =       2,
      USStandard =    3,
      Comparision =   4,
      Quarterly = 5
    }
}
