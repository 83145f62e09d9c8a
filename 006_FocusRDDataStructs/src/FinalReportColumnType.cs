namespace Focus.RD.DataStructs
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Final Report Column Type.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum FinalReportColumnType
    {
      /// <summary>
      /// Values travel in data contracts between services; renumbering or removing members breaks
      /// reports already saved.
      /// </summary>
      None =      0,
      Monthly =     1,
      Tagwise =     2,
      Quarterly =     3,
      Yearly =      4
    }
}
