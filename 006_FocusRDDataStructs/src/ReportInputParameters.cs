/*
 * Data-contract set of report values: id, name, module, source and report type, a link id, a
 * filter flag, a transaction set and parameters.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class ReportInputParameters
    {
        /// <summary>
        /// Unsigned 32-bit, matching _Reports.ReportId, so ids run from 0 through 4,294,967,295 and
        /// a negative int needs a cast.
        /// </summary>
        [DataMember]
        public UInt32  ReportId { get; set; }

        [DataMember]
        public String ReportName { get; set; }

        [DataMember]
        public Module ReportModule { get; set; }

        [DataMember]
        public DataSourceType SourceType { get; set; }

        [DataMember]
        public ReportType ReportType { get; set; }

        [DataMember]
        public int LinkId { get; set; }

        [DataMember]
        public Boolean IsFilterApply { get; set; }

        [DataMember]
        public TransactionSetType TransactionSet { get; set; }

        [DataMember]
        public _Parameter[] Parameters { get; set; }
    }
}
