/*
 * Three data-contract classes without logic: a named list of object-array rows, page print
 * details, and a body's current and maximum row numbers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class GroupData
    {
        [DataMember]
        public String GroupName { get; set; }

        /// <summary>
        /// Elements are typed Object, so the code that fills the list and the code that reads it
        /// must agree on element types and their order.
        /// </summary>
        [DataMember]
        public List<Object[]> Data { get; set; }
    }

    [Serializable]
    [DataContract]
    public class PageInfo
    {
        [DataMember]
        public String PrintDate { get; set; }

        [DataMember]
        public String PrintTime { get; set; }

        [DataMember]
        public String PrintedBy { get; set; }

        [DataMember]
        public int PageNo { get; set; }

        [DataMember]
        public int TotalPage { get; set; }
    }

    [Serializable]
    [DataContract]
    public class BodyInfo
    {
        [DataMember]
        public int BodyId { get; set; }

        [DataMember]
        public int CurrentRow { get; set; }

        [DataMember]
        public int MaxRow { get; set; }
    }
}
