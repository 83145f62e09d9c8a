/*
 * Serializable timing setting of a workflow. It holds a type, a condition value, a time flag and a
 * trigger-on choice, with both flags also kept as strings, plus an on-date field id and a delete
 * flag.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class WorkFlow_TimeDS : IEntityBase
    {
        public WorkFlow_TimeDS()
        { }

        /// <summary>
        /// Copies all arguments, and iVersion stays 0. The string forms sTimeFlg and sTriggerOn are
        /// not derived from their int forms here.
        /// </summary>
        public WorkFlow_TimeDS(int iWorkFlowId, int iTypeId, int iConditionVal, int iTimeFlg, int iTriggerOn, int iOnDateFieldId,string sTriggerOn, string sTimeFlg, bool bDelete)
        {
            
            this.iWorkFlowId = iWorkFlowId;
            this.iTypeId = iTypeId;
            this.iConditionVal = iConditionVal;
            this.iTimeFlg = iTimeFlg;
            this.sTimeFlg = sTimeFlg;
            this.iTriggerOn = iTriggerOn;
            this.sTriggerOn = sTriggerOn;
            this.iOnDateFieldId = iOnDateFieldId;
            this.bDelete = bDelete;
        }
        public string sTimeFlg { get; set; }
        public string sTriggerOn { get; set; }
        public bool bDelete { get; set; }
        public int iWorkFlowId { get; set; }
        public int iTypeId { get; set; }
        public int iConditionVal { get; set; }
        public int iTimeFlg { get; set; }
        public int iTriggerOn { get; set; }
        public int iOnDateFieldId { get; set; }
        public int iVersion { get; set; }
    }

}
