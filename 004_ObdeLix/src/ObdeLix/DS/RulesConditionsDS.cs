/*
 * Models a rule condition together with what follows from it: alert settings, field formatting and
 * the condition's detail clauses, each kept as a list. RulesConditionsDS, RuleAlertDS and
 * RuleConditionalFormatingDS share iRuleConditionId as their link, and RulesConditionsDS is itself
 * nested in RulesDS. Among these classes, only RulesConditionsDS has a constructor that creates
 * lists, and it creates four of its six.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class RulesConditionsDS : IEntityBase
    {
        /// <summary>
        /// Both formatting lists use RuleConditionalFormatingDS, so one element type serves
        /// conditional formatting and property formatting. They are still separate list instances,
        /// so an entry added to one does not appear in the other.
        /// </summary>
        public RulesConditionsDS()
        {
            ruleAlertDS = new List<RuleAlertDS>();
            ruleConditionalFormatingDS = new List<RuleConditionalFormatingDS>();
            rulesConditionsDetailsDS = new List<RulesConditionsDetailsDS>();
            rulesPropertiesFormatingDS = new List<RuleConditionalFormatingDS>();
        }

        public List<RuleAlertDS> ruleAlertDS { get; set; }
        public List<RuleConditionalFormatingDS> ruleConditionalFormatingDS { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }

        public List<RuleConditionalFormatingDS> rulesPropertiesFormatingDS { get; set; }

        /// <summary>
        /// RulesEntity and GratuityRulesDS are not created by the constructor and stay null until
        /// assigned.
        /// </summary>
        public List<SysPar_GratuitySlab_DetailsDS> RulesEntity { get; set; }

        public List<SysPar_Gratuity_RulesDS> GratuityRulesDS { get; set; }


        public int iRuleConditionId { get; set; }
        public int iRuleId { get; set; }
        public int iMessageType { get; set; }
        public string sMessage { get; set; }
        public string sAlertMessage { get; set; }
        public int iVersion { get; set; }
        public int iScreenId { get; set; }
        /// <summary>
        /// IsDeleted is an int flag here and in the two classes below, not a bool.
        /// </summary>
        public int IsDeleted { get; set; }


    }

    /// <summary>
    /// Alert settings for one rule condition.
    /// </summary>
    [System.Serializable]
    public class RuleAlertDS : IEntityBase
    {
        public RuleAlertDS()
        {
        }
        public string sMessage { get; set; }
        public int iRuleAlertId { get; set; }
        public int iRuleConditionId { get; set; }
        /// <summary>
        /// iValueType, iTypeId and iEmail are strings, while iSMS, iDashBoard, iPopup and iGtalk
        /// are ints, so the prefix does not tell the type.
        /// </summary>
        public string iValueType { get; set; }
        public string iTypeId { get; set; }
        public int iSMS { get; set; }
        public string iEmail { get; set; }
        public int iDashBoard { get; set; }
        public int iPopup { get; set; }
        public int iGtalk { get; set; }
        /// <summary>
        /// Flags in this class and RuleConditionalFormatingDS mix types: bSpecificMessage,
        /// bMandatory, bEnable and bSpelcheck are short, while bHidden is a string.
        /// </summary>
        public short bSpecificMessage { get; set; }
        public int iVersion { get; set; }
        public int IsDeleted { get; set; }
    }

    /// <summary>
    /// Display and validation formatting for a field under a condition.
    /// </summary>
    [System.Serializable]
    public class RuleConditionalFormatingDS : IEntityBase
    {
        public RuleConditionalFormatingDS()
        {
        }

        public string sBackColor { get; set; }
        public string sErrorMessage { get; set; }
        /// <summary>
        /// Holds a pattern as text. Nothing in this class compiles or checks it, so an invalid
        /// pattern surfaces only where it is used.
        /// </summary>
        public string sRegularExpression { get; set; }
        public string sBannerText { get; set; }
        public string sToolTip { get; set; }
        public string sCaption { get; set; }
        public string sValue { get; set; }

        public int iRuleCondFormatId { get; set; }
        public int iRuleConditionId { get; set; }
        /// <summary>
        /// iFieldId and iValueType are strings here, while iLinkId is an int.
        /// RulesConditionsDetailsDS stores its iLinkId as a string.
        /// </summary>
        public string iFieldId { get; set; }
        public string iValueType { get; set; }
        public int iLinkId { get; set; }
        public string iCharacterCasing { get; set; }
        public string iTextAlign { get; set; }
        public string biFont { get; set; }
        public short bMandatory { get; set; }
        public string bHidden { get; set; }
        public short bEnable { get; set; }
        public short bSpelcheck { get; set; }
        public int iVersion { get; set; }
        public int IsDeleted { get; set; }
    }
}
