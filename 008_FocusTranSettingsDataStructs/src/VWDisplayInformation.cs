/*
 * Serializable display settings for a set of role ids: one display value plus two 64-bit unsigned
 * values; with no explicit constructor, Roles starts null.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VWDisplayInformation
    {
        #region Public Properties
        [DataMember]
        public int[] Roles { get; set; }
        [DataMember]
        public int Display { get; set; }
        [DataMember]
        public ulong SummaryDisplay { get; set; }
        [DataMember]
        public ulong FilterTransactionOn { get; set; }
        #endregion
    }
}
