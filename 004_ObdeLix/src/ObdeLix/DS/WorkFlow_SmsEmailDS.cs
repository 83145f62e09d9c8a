/*
 * Serializable workflow notification action. It holds a template, a field, a value, a type, a
 * title, notification text and flag, an action type and a delete flag, plus a list of
 * WorkFlow_SmsEmail_DetailsDS recipient rows.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class WorkFlow_SmsEmailDS : IEntityBase
    {
        public WorkFlow_SmsEmailDS()
        { 
            // Only the parameterless constructor creates the recipient list, so the parameterized
            // constructor leaves WorkFlow_SmsEmail_DetailsDSList null.
            WorkFlow_SmsEmail_DetailsDSList = new List<WorkFlow_SmsEmail_DetailsDS>();
        }

        public List<WorkFlow_SmsEmail_DetailsDS> WorkFlow_SmsEmail_DetailsDSList { get; set; }

        /// <summary>
        /// Copies every argument into its property; iVersion stays 0.
        /// </summary>
        public WorkFlow_SmsEmailDS(int iSmsEmailId, int iWorkFlowId, int iTemplateId, int iFieldId, string sValue, int iType, string sTitle,string sNotification, string sTemplateName, string sFieldName, int iActionType, bool bDelete, int iNotification)
        {
            
            this.iSmsEmailId = iSmsEmailId;
            this.iWorkFlowId = iWorkFlowId;
            this.iTemplateId = iTemplateId;
            this.sTemplateName = sTemplateName;
            this.iFieldId = iFieldId;
            this.sFieldName = sFieldName;
            this.sValue = sValue;
            this.iType = iType;
            this.sTitle = sTitle;
            this.sNotification = sNotification;
            this.iActionType = iActionType;
            this.bDelete = bDelete;
            this.iNotification = iNotification;
        }
        /// <summary>
        /// iNotification and sNotification are separate values, and the constructor sets each from
        /// its own argument without deriving one from the other.
        /// </summary>
        public int iNotification { get; set; }
        public bool bDelete { get; set; }
        public int iActionType { get; set; }
        public string sTemplateName { get; set; }
        public string sFieldName { get; set; }
        public int iSmsEmailId { get; set; }
        public int iWorkFlowId { get; set; }
        public int iTemplateId { get; set; }
        public int iFieldId { get; set; }
        public string sValue { get; set; }
        public int iType { get; set; }
        public string sTitle { get; set; }
        public string sNotification { get; set; }
        public int iVersion { get; set; }
    }

}
