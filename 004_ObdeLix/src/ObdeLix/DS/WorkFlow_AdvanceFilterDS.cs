/*
 * Serializable condition line of a workflow advanced filter. Each row holds open and close bracket
 * text, a field, an operator, one or two values, a compare-with and link id, a conjunction and a
 * sequence number. The class stores these pieces and neither parses nor evaluates them.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class WorkFlow_AdvanceFilterDS : IEntityBase
    {
        public WorkFlow_AdvanceFilterDS()
        { }

        /// <summary>
        /// Every parameter maps one to one onto a property, and only iVersion is left at its
        /// default.
        /// </summary>
        public WorkFlow_AdvanceFilterDS(int iWorkFlowId, string sOpenBrackets, string iFieldId, string iOperatorId, string sValue, string sCloseBrackets, string iConjunction, int iSequence,int iRuleConditionDetId, int iRuleConditionId,string iCompareWith,string iLinkId, string sFieldName,int iDataTypeId,
                        string sValue1, string sLinkField,int IsDeleted,bool bUpDated)
        {
            this.iWorkFlowId = iWorkFlowId;
            this.sOpenBrackets = sOpenBrackets;
            this.iFieldId = iFieldId;
            this.iOperatorId = iOperatorId;
            this.sValue = sValue;
            this.sCloseBrackets = sCloseBrackets;
            this.iConjunction = iConjunction;
            this.iSequence = iSequence;
            this.iRuleConditionDetId = iRuleConditionDetId;
            this.iRuleConditionId = iRuleConditionId;
            this.iCompareWith = iCompareWith;
            this.iLinkId = iLinkId;
            this.sFieldName = sFieldName;
            this.iDataTypeId = iDataTypeId;
            this.sValue1 = sValue1;
            this.sLinkField = sLinkField;
            this.IsDeleted = IsDeleted;
            this.bUpDated = bUpDated;
        }

        public int iRuleConditionDetId { get; set; }
        public int iRuleConditionId { get; set; }
        public int iWorkFlowId { get; set; }
        public string sOpenBrackets { get; set; }
        /// <summary>
        /// iFieldId, iOperatorId, iConjunction, iCompareWith and iLinkId are strings despite the i
        /// prefix, so their ids arrive as text and are not checked as numbers here.
        /// </summary>
        public string iFieldId { get; set; }
        public string iOperatorId { get; set; }
        public string sValue { get; set; }
        public string sCloseBrackets { get; set; }
        public string iConjunction { get; set; }
        public int iSequence { get; set; }
        public int iVersion { get; set; }
        public string iCompareWith { get; set; }
        public string iLinkId { get; set; }
        public string sFieldName { get; set; }
        public int iDataTypeId { get; set; }
        public string sValue1 { get; set; }
        public string sLinkField { get; set; }
        /// <summary>
        /// IsDeleted is an int flag while bUpDated is a bool, and both are stored as given.
        /// </summary>
        public int IsDeleted { get; set; }
        public bool bUpDated { get; set; }
    }
}
