/*
 * Holds one leave-condition template row as a serializable record: a transaction id, a template
 * name, integer default and selected flags, a description, and a list of LeaveBodyData entries.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class LeaveConditionDS : IEntityBase
    {
        /// <summary>
        /// The parameterless constructor leaves leaveHeaderData null. Only the value constructor
        /// creates an empty list, so code that builds an object this way must assign the list
        /// before adding entries.
        /// </summary>
        public LeaveConditionDS() { }

        /// <summary>
        /// To Initialise LeaveCondition object with specified values.
        /// </summary>
        /// <param name="iTransId"></param>
        /// <param name="sTemplateName"></param>
        /// <param name="iDefalt"></param>
        /// <param name="sDescription"></param>
        /// <param name="iSelected"></param>
        public LeaveConditionDS(int iTransId, string sTemplateName, int iDefalt, string sDescription, int iSelected)
        {
            this.iTransId = iTransId;
            this.sTemplateName = sTemplateName;
            this.iDefalt = iDefalt;
            this.sDescription = sDescription;
            this.iSelected = iSelected;
            // The list starts empty rather than null, so callers of this constructor can add
            // LeaveBodyData entries at once.
            this.leaveHeaderData = new List<LeaveBodyData>();
        }
        public List<LeaveBodyData> leaveHeaderData { get; set; }
        public int iTransId { get; set; }
        public int id { get; set; }
        public string sTemplateName { get; set; }
        public int iDefalt { get; set; }
        public string sDescription { get; set; }
        public int iSelected { get; set; }
        public int iVersion { get; set; }
    }
}
