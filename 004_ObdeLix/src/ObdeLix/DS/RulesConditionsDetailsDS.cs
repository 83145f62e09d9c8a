/*
 * Describes one clause of a rule condition: a field, an operator, compare values, optional bracket
 * text and a conjunction, with iSequence giving its position. The bracket and conjunction strings
 * let clauses form grouped expressions, but this class holds no logic to evaluate them.
 */
using System;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class RulesConditionsDetailsDS : Infrastructure.IEntityBase
    {
        public int iRuleConditionDetId { get; set; }
        public int iRuleConditionId { get; set; }
        public string iFieldId { get; set; }
        public string iOperatorId { get; set; }
        public string iCompareWith { get; set; }
        public string iLinkId { get; set; }
        public string iConjunction { get; set; }
        /// <summary>
        /// iSequence is the only ordering value, so clauses sharing one iRuleConditionId must be
        /// sorted by it before their brackets and conjunctions are read in turn.
        /// </summary>
        public int iSequence { get; set; }
        public string sFieldName { get; set; }
        public int iDataTypeId { get; set; }
        public string sOpenBrackets { get; set; }
        public string sValue { get; set; }
        public string sValue1 { get; set; }
        public string sCloseBrackets { get; set; }
        public string sLinkField { get; set; }
        public int iVersion { get; set; }
        public int IsDeleted { get; set; }
        /// <summary>
        /// bUpDated is the only bool flag in this class; IsDeleted stays an int.
        /// </summary>
        public bool bUpDated { get; set; }

    public RulesConditionsDetailsDS()
    {
}
}
}
