/*
 * Defines plain serializable carriers for reporting, with no behaviour of their own: print
 * settings with parameters and company branding, per-session report log entries, a row request
 * with paging, filter and sort options, a page-increment request, and a response matrix of rows
 * and columns. The page request and the response both carry a UniqueId string.
 */
#region Using System & Focus Namespaces.. 

using System;
using System.Collections.Generic;

using Focus.Common.DataStructs;

using System.Runtime.Serialization;
#endregion

namespace Focus.RD.DataStructs
{
    #region Report Print Input
    [Serializable]
    public class ReportPrintInput
    {
        public _Parameter[] ReportParameters { get; set; }
        public string ReportName { get; set; }
        public string ReportPeriod { get; set; }
        public string DateFormat { get; set; }
        public string UserName { get; set; }
        public string FilterText { get; set; }
        public CalendarType CalType { get; set; }

        /// <summary>
        /// Raw image bytes, null until the caller assigns them.
        /// </summary>
        public byte[] CompanyImage { get; set; }
        public List<TemplateFields> CompanyFields { get; set; }
    }
    #endregion 

    #region ReportLogs
    [Serializable, DataContract]
    public class ReportLogs
    {
        public string UniqueId { get; set; }
        public string UserName { get; set; }
        public string DomainName { get; set; }
        public string MachineName { get; set; }
        public string MachineIP { get; set; }
        public string ReportName { get; set; }
        /// <summary>
        /// Both times are kept as strings, so nothing here parses or validates their format.
        /// </summary>
        public string LoginTime { get; set; }
        public string OpenSince { get; set; }
    }
    #endregion

    #region Report Struct Lite..
    /// <summary>
    /// Reporting API.. Request Input Structure.. 
    /// </summary>
    [Serializable, DataContract]
    public class RepRecordLite
    {
        /// <summary>
        /// Report ids are unsigned, so a negative value cannot be stored, while the layout id stays
        /// signed.
        /// </summary>
        public uint ReportId { get; set; }
        public uint SubReportId { get; set; }
        public int LayoutId { get; set; }
        public int RowsPerPage { get; set; }
        public int UserId { get; set; }
        public int LanguageId { get; set; }
        public bool FetchAllData { get; set; }
        public bool StorePageData { get; set; }
        public bool IsGroup { get; set; }

        public IdValuePair[] Inputs { get; set; }
        public _Filter[] FilterSource { get; set; }

        /// <summary>
        /// Several sort orders go in CustomSorts, while ColumnSort holds a single one.
        /// </summary>
        public _ColumnOrder[] CustomSorts { get; set; }
        public _ColumnOrder ColumnSort { get; set; }
    }

    /// <summary>
    /// Reporting API.. Page Increment Request Structure.. 
    /// </summary>
    [Serializable, DataContract]
    public class NextRepRecordLite
    {
        public string UniqueId { get; set; }
        /// <summary>
        /// Plain signed int with no range check here, so zero or negative values pass through
        /// unchanged.
        /// </summary>
        public int CurrentPage { get; set; }
    }

    /// <summary>
    /// Reporting API.. ResponseMatrix Structure.. 
    /// </summary>
    [Serializable, DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(Focus.Common.DataStructs.ReportRowHeader))]
    public class ReportMatrixLite
    {
        /// <summary>
        /// The XmlInclude on this class lets XmlSerializer recognise ReportRowHeader instances
        /// where a base type is declared.
        /// </summary>
        public LineData[] ColumnData { get; set; }
        public FieldData[] Columns { get; set; }
        /// <summary>
        /// Defaults to false when the sender never sets it.
        /// </summary>
        public bool EndOfFile { get; set; }
        public string UniqueId { get; set; }
        public string ErrorMessage { get; set; }
    }
    #endregion

}
