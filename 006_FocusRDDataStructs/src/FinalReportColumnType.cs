/*
 * Enumerates how a final report's columns are laid out, serialized through the data contract by
 * member name.
 */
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
      /// Zero is the default value, so an unset field means None.
      /// </summary>
      [EnumMember]
      None =      0,
      [EnumMember]
      Monthly =     1,
      [EnumMember]
      Tagwise =     2,
      [EnumMember]
      Quarterly =     3,
      [EnumMember]
      Yearly =      4
    }
}
