/*
 * Describes one rule: its name, where it applies and a set of short flags named after form events,
 * plus its conditions. The constructor creates both a single rulesConditionsDS and an empty
 * rulesConditionsList, so either form can be filled without a null check. The single
 * RulesConditionsDS also creates four of its own child lists when built.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class RulesDS : IEntityBase
    {
        public RulesDS()
        {
            rulesConditionsDS = new RulesConditionsDS();
            rulesConditionsList = new List<RulesConditionsDS>();
        }

        public RulesConditionsDS rulesConditionsDS { get; set; }
        public List<RulesConditionsDS> rulesConditionsList  { get; set; }

        public int  iRuleId  { get; set; }
        public int iLinkTypeId { get; set; }
        public int iLinkType { get; set; }
        public string  sRuleName  { get; set; }
        public string  sApplyOn  { get; set; }
        /// <summary>
        /// These flags, bOnCreatingGroup through bDoNotCheckCondition, are short rather than bool,
        /// so they are compared as numbers.
        /// </summary>
        public short  bOnCreatingGroup  { get; set; }
        public short  bOnLoad  { get; set; }
        public short  bOnNewRecord  { get; set; }
        public short  bOnEdit  { get; set; }
        public short  bBeforeSave  { get; set; }
        public short  bBeforeDelete  { get; set; }
        public short  bOnEnter  { get; set; }
        public short  bOnLeave  { get; set; }
        public short bDoNotCheckCondition { get; set; }

        public int iVersion { get; set; }
     }
}
