/*
 * Data-contract bundle of layout settings: report and sub-report ids, module and report type,
 * printer and copy settings, attached documents, the page array, and size and gap values for
 * columns and rows. It has no logic, and each [DataMember] is serialized under its property name.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class LayoutInformation
    {
        [DataMember]
        public int ReportId { get; set; }

        [DataMember]
        public int SubReportId { get; set; }

        [DataMember]
        public ComboData Layout { get; set; }

        [DataMember]
        public Module Module { get; set; }

        [DataMember]
        public ReportList ReportType { get; set; }

        [DataMember]
        public ModifierPrintOption ModifierOption { get; set; }

        [DataMember]
        public PrinterInfo PrintInfo { get; set; }

        /// <summary>
        /// A byte, so the copy count is limited to 0 through 255 and cannot be negative.
        /// </summary>
        [DataMember]
        public byte NoOfCopies { get; set; }

        [DataMember]
        public bool IsPrintInDraftMode { get; set; }

        [DataMember]
        public bool IsDonotPrintQuantityforModifiers { get; set; }

        [DataMember]
        public bool IsSuspendNet { get; set; }

        [DataMember]
        public IdNamePair[] AttachDocuments { get; set; }

        [DataMember]
        public Page[] Pages { get; set; }

        [DataMember]
        public string HtmlSource { get; set; }

        [DataMember]
        public string DefaultPrinter { get; set; }

        [DataMember]
        public Double ColumnWidth { get; set; }

        [DataMember]
        public Double ColumnHeight { get; set; }

        [DataMember]
        public Double HorizontalGap { get; set; }

        [DataMember]
        public Double VerticalGap { get; set; }

        /// <summary>
        /// RowsPerPage and ColumnsPerPage are bytes, each 0 through 255, while the sizes and gaps
        /// above are doubles.
        /// </summary>
        [DataMember]
        public Byte RowsPerPage { get; set; }

        [DataMember]
        public Byte ColumnsPerPage { get; set; }
    }
}
