/*
 * Data-contract page holding an id, a page-header array (null until assigned) and one flag.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class Page
    {
        [DataMember]
        public Int32 PageId { get; set; }

        [DataMember]
        public PageHeader[] PageHeader { get; set; }

        [DataMember]
        public bool IsPageAfterPreviousPage { get; set; }
    }
}
