/*
 * Lists budget options as an enum numbered 0 to 9 in declaration order, plus one alias. Each
 * numbered member has a Description attribute and an EnumMember attribute for data-contract
 * serialization.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum Budgets
    {
        [EnumMember]
        [Description("Budget group")]        
        BudgetGroup,
        [EnumMember]
        [Description("Check budgets in data entry")]
        CheckBudgetInDataEntry,
        [EnumMember]
        [Description("Check budgets in data entry group")]
        CheckBudgetInDataEntryGroup,
        [EnumMember]
        [Description("When budget is exceeded")]
        BudgetExceeded,
        [EnumMember]
        [Description("Budget planning")]
        BudgetPlanning,
        [EnumMember]
        [Description("Budget Tag2")]
        Tag2,
        [EnumMember]
        [Description("Budget Tag3")]
        Tag3,
        [EnumMember]
        [Description("Dont use advance budget")]
        DontUseAdvanceBudget,
        [EnumMember]
        [Description("Hide budget plans whose date crossed")]
        HideBudgetPlansWhoseDateCrossed,
        [EnumMember]
        [Description("Send emails for budget authorization")]
        SendEmailForBudgetAuthorization,
        /// <summary>
        /// Tags is an alias with the same value 0 as BudgetGroup and carries no EnumMember, so it
        /// adds no name to the data contract; ToString on a value of 0 may return either name.
        /// </summary>
        Tags = BudgetGroup,
    }
}
