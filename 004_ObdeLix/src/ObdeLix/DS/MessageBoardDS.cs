/*
 * Holds a message board post: name, description, category, Int64 from and to dates and their text
 * forms. It also carries message type, email and SMS template ids, email subject and template
 * choice, plus child lists of attachments and target employees.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace ObdeLix.DS
{
    [Serializable()]
    public class MessageBoardDS : EntityBase
    {
        public MessageBoardDS()
        {
            // Only the parameterless constructor creates the detail list. After the full
            // constructor MessageBoard_Detailslst is null, and MessageBoard_EmpDetailsDSlst is
            // null after either constructor.
            MessageBoard_Detailslst = new List<MessageBoard_DetailsDS>();
        }
        /// <summary>
        /// stodate comes before sfromdate in the signature, the reverse of iFromDate then iToDate.
        /// Positional callers therefore pass the to-date text eighth and the from-date text ninth.
        /// </summary>
        public MessageBoardDS(Int32 iTransid, string sName, string sDescription, Int32 iCategory, Int64 iFromDate, Int64 iToDate, string sCategoryName, string stodate, string sfromdate,Int32 iMessageType, Int32 iEmailTemplateId,Int32 iSMSTemplateId, string sEmailSubject, Int32 iSelectTemlateChoice)
        {
            this.iTransid = iTransid;
	        this.sName = sName;
	        this.sDescription = sDescription;
	        this.iCategory = iCategory;
	        this.iFromDate = iFromDate;
	        this.iToDate = iToDate;
            this.sCategoryName = sCategoryName;
            this.sfromdate = sfromdate;
            this.stodate = stodate;
            this.iMessageType = iMessageType;
            this.iEmailTemplateId = iEmailTemplateId;
            this.iSMSTemplateId = iSMSTemplateId;
            this.sEmailSubject = sEmailSubject;
            this.iSelectTemlateChoice = iSelectTemlateChoice;
        }

        public Int32 iTransid { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public Int32 iCategory { get; set; }
        public Int64 iFromDate { get; set; }
        public Int64 iToDate { get; set; }
        public Int32 iVersion { get; set; }
        public string sCategoryName { get; set; }
        public string sfromdate { get; set; }
        public string stodate { get; set; }
        public Int32 iMultipleEmployees { get; set; }
        public Int32 iMessageType { get; set; }
        public Int32 iEmailTemplateId { get; set; }
        public Int32 iSMSTemplateId { get; set; }
        public string sEmailSubject { get; set; }
        /// <summary>
        /// Callers, and anything that matches on property names, must use the spelling
        /// iSelectTemlateChoice as written.
        /// </summary>
        public Int32 iSelectTemlateChoice { get; set; }
        public List<MessageBoard_DetailsDS> MessageBoard_Detailslst { get; set; }
        public List<ObdeLix.DS.MessageBoard_EmployeeDetailsDS> MessageBoard_EmpDetailsDSlst { get; set; } 
    }
}
