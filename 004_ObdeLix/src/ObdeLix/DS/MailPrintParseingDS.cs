/*
 * Carries the data for building emails and printouts from templates. MailPrintParseingDS holds
 * subject and body templates, the rendered subject and body arrays, the field definitions, the
 * data sets, print layout fields, raw print outputs and outputs grouped by transaction id.
 * EmailDataDS is one data set: a group id, a body flag, a SQL query, its rows, dynamic objects,
 * column names and rule conditions. EMailFieldDS describes one placeholder field and its data and
 * render types. StaticScreenFields, EmailStructureDS and ExternalLinksDS carry fixed screen
 * fields, a finished message with attachments, and a URL.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    /// <summary>
    /// All three lists start empty; the query and column strings stay null until set.
    /// </summary>
    public class EmailDataDS
    {
        public EmailDataDS()
        {
            lstRowValue = new List<RowValue>();
            lstDynamic = new List<object>();
            lstRulesConditionsDetailsDS = new List<RulesConditionsDetailsDS>();
        }
        public string GroupId { get; set; }
        public bool IsBody { get; set; }
        public string sqlQuery { get; set; }
        public List<RowValue> lstRowValue { get; set; }
        public List<object> lstDynamic { get; set; }
        /// <summary>
        /// Column lists are kept as single strings, not split into collections.
        /// </summary>
        public string ColumnNames {get;set;}
        public string MainTableColumns { get; set; }
        public List<RulesConditionsDetailsDS> lstRulesConditionsDetailsDS { get; set; }

    }

    /// <summary>
    /// Field ids and group name come with two variable strings, Variable and Variable2, plus a
    /// default value for the placeholder.
    /// </summary>
    public class EMailFieldDS
    {
        public string Name { get; set; }

        public string DispName { get; set; }

        public int DataType { get; set; }

        public string GroupName { get; set; }

        public string GroupId { get; set; }

        public bool IsBodyFld { get; set; }

        public int FieldId { get; set; }

        public int LinkMasterId { get; set; }

        public string Variable { get; set; }

        public int RenderDataType { get; set; }

        public int RenderMasterId { get; set; }

        public string DefaultValue { get; set; }

        public string Variable2 { get; set; }

    }

    public class MailPrintParseingDS
    {
        /// <summary>
        /// Four lists start empty; lstPrintDataWithTransId and the two string arrays are not
        /// created and stay null until assigned.
        /// </summary>
        public MailPrintParseingDS()
        {
            lstEMailFieldDS = new List<EMailFieldDS>();
            lstEmailDataDS = new List<EmailDataDS>();
            lstPrintLayoutFieldsDS = new List<PrintLayoutFieldsDS>();
            lstPrintData = new List<byte[]>();
        }

        public string sBodyTemplate { get; set; }

        public string sSubjectTemplate { get; set; }

        public string[] arrEmailSubject { get; set; }

        public string[] arrEmailBody { get; set; }

        public List<EMailFieldDS> lstEMailFieldDS { get; set; }

        public List<EmailDataDS> lstEmailDataDS { get; set; }

        public List<PrintLayoutFieldsDS> lstPrintLayoutFieldsDS { get; set; }

        public int iEmailAttachmentId { get; set; }

        /// <summary>
        /// Each entry is one rendered output as raw bytes.
        /// </summary>
        public List<byte[]> lstPrintData { get; set; }

        public List<PrintDataWithTransId> lstPrintDataWithTransId { get; set; }

        public bool IsMsReport { get; set; }

        public string AttachmentName { get; set; }
    }

    /// <summary>
    /// Groups rendered outputs under a transaction id; its list is not created here and starts
    /// null.
    /// </summary>
    public class PrintDataWithTransId
    {
        public int iTransId { get; set; }
        public List<byte[]> lstPrintData { get; set; }
    }

    public class StaticScreenFields
    {
        public StaticScreenFields()
        {
            lstEMailFieldDS = new List<EMailFieldDS>();
            lstEmailDataDS = new List<EmailDataDS>();
        }

        public List<EMailFieldDS> lstEMailFieldDS { get; set; }

        public List<EmailDataDS> lstEmailDataDS { get; set; }
    }

    /// <summary>
    /// One finished message; Attachments starts empty, each entry one file's bytes.
    /// </summary>
    public class EmailStructureDS
    {
        public EmailStructureDS()
        {
            Attachments = new List<byte[]>();
        }
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<byte[]> Attachments { get; set; }

        public int iTransId { get; set; }
    }

    /// <summary>
    /// Holds a single URL string.
    /// </summary>
    public class ExternalLinksDS
    {
        public string sURL { get; set; }
    }
}
