using System.Runtime.Serialization;
using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Used to store column data for the report
    /// </summary>
    [Serializable]
    [DataContract]
    public class _Column
    {
        /// <summary>
        /// Unique Column Id
        /// </summary>
        [DataMember]
        public int ColumnId { get; set; }

        /// <summary>
        /// FieldId for the report Column
        /// </summary>
        [DataMember]
        public int FieldId { get; set; }

        /// <summary>
        /// Parent ID
        /// </summary>
        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// SubParent ID
        /// </summary>
        [DataMember]
        public int SubParentId { get; set; }

        /// <summary>
        /// Column Name
        /// </summary>
        [DataMember]
        public string ColumnName { get; set; }

        /// <summary>
        /// Alias for the Report Column (if required)
        /// </summary>
        [DataMember]
        public string AliasName { get; set; }

        /// <summary>
        /// Group Column Name
        /// </summary>
        [DataMember]
        public string GroupName { get; set; }

        /// <summary>
        /// Tool Tip for the columns
        /// </summary>
        [DataMember]
        public string ColumnToolTip { get; set; }

        /// <summary>
        /// Display Width of the Column
        /// </summary>
        [DataMember]
        public double ColumnWidth { get; set; }

        /// <summary>
        /// Column Alignment
        /// </summary>
        [DataMember]
        public int ColumnAlignment { get; set; }

        /// <summary>
        /// Other Options
        /// </summary>
        [DataMember]
        public int Miscelleneous { get; set; }

        /// <summary>
        /// Datatype Id of the Item
        /// </summary>
        [DataMember]
        public MasterDataType DataTypeId { get; set; }

        /// <summary>
        /// Column Font
        /// </summary>
        [DataMember]
        public byte[] ColumnFont { get; set; }

        /// <summary>
        /// Column Filter
        /// </summary>
        [DataMember]
        public _Filter[] ColumnFilter { get; set; }

        /// <summary>
        /// Sorting Rule
        /// </summary>
        [DataMember]
        public _ColumnOrder ColumnOrder { get; set; }

        /// <summary>
        /// Function Rule
        /// </summary>
        [DataMember]
        public _ColumnFunction ColumnFunction { get; set; }

        /// <summary>
        /// If Calculated Field
        /// </summary>
        [DataMember]
        public string Formula { get; set; }

        /// <summary>
        /// Apply Procedure on final Calculation  
        /// </summary>
        [DataMember]
        public bool IsApplyOnFinalCalculation { get; set; }

        /// <summary>
        /// To Apply General SQL Functions
        /// </summary>
        [DataMember]
        public string SQLFunction { get; set; }

        /// <summary>
        /// Format Options
        /// </summary>
        [DataMember]
        public string Format { get; set; }

        /// <summary>
        /// DecimalInColumn
        /// </summary>
        [DataMember]
        public byte DecimalInColumn { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _Column()
        {
        }
    }
}
