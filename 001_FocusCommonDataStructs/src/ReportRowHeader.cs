/*
 * Describes one report row for serialization: its ids, a row type, optional tree grouping, a font
 * and an image, and the columns it applies to. All members are auto-properties with no logic, and
 * the reference members start null.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class ReportRowHeader
    {
        [DataMember]
        public int Id{get;set;}
        [DataMember]
        public long LongId{get;set;}
        [DataMember]
        public object ExtraInfo { get; set; }
        [DataMember]
        public ReportRowType RowType {get;set;}  
        [DataMember]
        public ReportTreeInfo TreeData {get;set;}
        [DataMember]
        public FontClass Font {get;set;}
        [DataMember]
        public byte[] Image{get;set;}
        [DataMember]
        public int SetColumnId {get;set;}
        [DataMember]
        public int[] ColumnIds {get;set;}
        [DataMember]
        public bool IsHeader {get;set;}
        [DataMember]
        public bool IsSetOnColumnOnlly {get;set;}         
    }
    /// <summary>
    /// Tree state for a row: whether it is a group, whether it is collapsed, and its nesting level.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportTreeInfo
    {
        [DataMember]
        public bool IsGroup{get;set;}
        [DataMember]
        public bool IsCollapsed{get;set;}
        [DataMember]
        public int GroupLevel{get;set;}                    
    }
}
