using System.Runtime.Serialization;
using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Used to store Report Layout Data
    /// </summary>
    [Serializable]
    [DataContract]
    public class _Layout
    {
        /// <summary>
        /// Unique Report ID
        /// </summary>
        [DataMember]
        public uint ReportId { get; set; }

        /// <summary>
        /// Sub Report Id
        /// </summary>
        [DataMember]
        public int SubReportId { get; set; }

        /// <summary>
        /// Layout Id
        /// </summary>
        [DataMember]
        public int LayoutId { get; set; }
        /// <summary>
        /// Layout Name of the Report
        /// </summary>
        [DataMember]
        public string LayoutName { get; set; }
        /// <summary>
        /// Is this the Default Layout
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }
        /// <summary>
        /// Is this a Landscape Layout?
        /// </summary>
        [DataMember]
        public bool IsLandscape { get; set; }
        /// <summary>
        /// Is this a Print Zero Value Layout?
        /// </summary>
        [DataMember]
        public bool IsPrintZeroValue { get; set; }
        /// <summary>
        /// Invoice Layout
        /// </summary>
        [DataMember]
        public ComboData InvoiceLayout { get; set; }
        /// <summary>
        /// Row Conditionals / Rule Set
        /// </summary>
        [DataMember]
        public _Format[] RowConditional { get; set; }
        /// <summary>
        /// Column Definitions
        /// </summary>
        [DataMember]
        public _Column[] Columns { get; set; }
        /// <summary>
        /// Measures for the Statistics Charts
        /// </summary>
        [DataMember]
        public _Column[] ColumnMeasures { get; set; }
        /// <summary>
        /// Select Clause
        /// </summary>
        [DataMember]
        public _SelectClause SelectClause { get; set; }
        /// <summary>
        /// Select Clause Value
        /// </summary>
        [DataMember]
        public ushort ClauseValue { get; set; }
        /// <summary>
        /// Restriction On Specific Users
        /// </summary>
        [DataMember]
        public bool IsRestrictionOnRoles { get; set; }
        /// <summary>
        /// Ids of Users Who Can View the Report
        /// </summary>
        [DataMember]
        public int[] UserOrRoleIds { get; set; }
        /// <summary>
        /// Extra Values
        /// </summary>
        [DataMember]
        public IdValuePair[] ExtraValues { get; set; }
        /// <summary>
        /// Body Font
        /// </summary>
        [DataMember]
        public byte[] BodyFont { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _Layout()
        {
        }
    }
}
