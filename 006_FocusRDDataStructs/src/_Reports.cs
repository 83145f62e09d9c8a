/*
 * Data-contract record of one report definition: id, name, module, type, source, grouping and
 * audit values, plus child nodes for parameters, groupings, transaction sets, filters, layout,
 * folder and query. Nothing here checks the child arrays or references for null.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class _Reports
    {
        /// <summary>
        /// Unsigned 32-bit like ReportInputParameters.ReportId, ranging from 0 through
        /// 4,294,967,295.
        /// </summary>
        [DataMember]
        public UInt32 ReportId { get; set; }

        [DataMember]
        public String ReportName { get; set; }

        [DataMember]
        public Module Module { get; set; }

        [DataMember]
        public ReportType ReportType { get; set; }

        [DataMember]
        public String Remarks { get; set; }

        [DataMember]
        public DataSourceType DataSourceType { get; set; }

        [DataMember]
        public int FilterGroupId { get; set; }
        
        [DataMember]
        public GroupStyle GroupStyle { get; set; }

        [DataMember]
        public int CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate and ModifedDate are held as longs, not DateTime, so no date conversion
        /// happens here.
        /// </summary>
        [DataMember]
        public long CreatedDate { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        [DataMember]
        public long ModifedDate { get; set; }

        [DataMember]
        public int MenuGroupId { get; set; }

        #region Child Nodes

        [DataMember]
        public _Parameter[] Parameters { get; set; }

        [DataMember]
        public _Grouping[] Groupings { get; set; }

        [DataMember]
        public _TransactionSet[] TransactionSets { get; set; }

        [DataMember]
        public _Filter[] Filters { get; set; }

        [DataMember]
        public _Layout Layout { get; set; }

        [DataMember]
        public _RDFolder RDFolder { get; set; }

        [DataMember]
        public _RDQuery RDQuery { get; set; }

        /// <summary>
        /// ReportLevel, AdvancedEngine and DelayFetch sit inside the Child Nodes region but are
        /// scalar settings, not child collections.
        /// </summary>
        [DataMember]
        public int ReportLevel { get; set; }

        [DataMember]
        public Boolean AdvancedEngine { get; set; }

        [DataMember]
        public Boolean DelayFetch { get; set; }

        #endregion

    }
}
