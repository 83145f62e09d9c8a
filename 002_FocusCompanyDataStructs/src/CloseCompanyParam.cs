/*
 * Gathers, in one serializable message, the inputs of a company close: user and log ids, a closing
 * date held as an int, two arrays of tag ids, a set of yes/no switches, and the organization,
 * location and company ids. Every property is a DataMember, so a data contract serializer sends
 * all of them, and the [Serializable] mark lets field-based formatters carry the same data.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Company.DataStructs
{
    [Serializable]
    [DataContract]
    public class CloseCompanyParam
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public int LogId { get; set; }
        [DataMember]
        public int CloingDate { get; set; }
        [DataMember]
        public int[] PreserveTagsFA { get; set; }
        [DataMember]
        public int[] PreserveTagsInv { get; set; }
        [DataMember]
        public Boolean Bins { get; set; }
        [DataMember]
        public Boolean Batch { get; set; }
        [DataMember]
        public Boolean CarryUsingFIFO { get; set; }
        [DataMember]
        public Boolean BRS { get; set; }
        [DataMember]
        public Boolean PDC { get; set; }
        [DataMember]
        public Boolean RetireAcount { get; set; }
        [DataMember]
        public Boolean RetireProduct { get; set; }
        [DataMember]
        public Boolean RetireAcountWithZeroBalance { get; set; }
        [DataMember]
        public Boolean RetireProductWithZeroBalance { get; set; }
        [DataMember]
        public Boolean CopyNewTransactions { get; set; }
        [DataMember]
        public Int32 OrgRegId { get; set; }
        [DataMember]
        public Int32 LocationId { get; set; }
        [DataMember]
        public Int32 CompanyId { get; set; }
        [DataMember]
        public Int32 ServerPullSyncId { get; set; }
        [DataMember]
        public Focus.Common.DataStructs.CalendarType CalType { get; set; }

    }
}
