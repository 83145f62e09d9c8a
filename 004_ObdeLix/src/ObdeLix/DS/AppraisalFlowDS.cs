/*
 * Holds an appraisal approval level: its id, display name and appraisal type, with no base type
 * and no behaviour.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class AppraisalFlowDS
    {
        public AppraisalFlowDS()
        {

        }
        /// <summary>
        /// Arguments run id, name, type, unlike the property order.
        /// </summary>
        public AppraisalFlowDS(int iAuthLevelId, string sName, int iAppraisalType)
        {
            this.iAuthLevelId = iAuthLevelId;
            this.sName = sName;
            this.iAppraisalType = iAppraisalType;
        }

        public int iAuthLevelId { get; set; }
        public int iAppraisalType { get; set; }
        public string sName { get; set; }
    }
}
