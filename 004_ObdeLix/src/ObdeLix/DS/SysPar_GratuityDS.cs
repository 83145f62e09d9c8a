/*
 * Describes a gratuity template and the pieces attached to it: one details object, lists of
 * earning/deduction links and slabs, earning components, one rules object and a RulesDS.
 * SysPar_Gratuity_RulesDS, declared in the same file, holds one rule row with its own detail list.
 * getPayComponentDSList supplies a fixed two-entry list describing the earnings and deductions
 * groups through the nested PayComponentDS type. The constructors create none of the attached
 * objects or lists, so they start null.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class SysPar_GratuityDS : Infrastructure.EntityBase
    {
        public SysPar_GratuityDS()
        {
           
        }

        /// <summary>
        /// Sets every scalar field except iVersion; the attached objects and lists stay null.
        /// </summary>
        public SysPar_GratuityDS(int iTemplateId, string sName, string sDescription, int iDaysPerMonth,
            bool bMaximumLimit, double fYearsSalary, int iCalculationType, Int64 iCreatedDate,
            int iCreatedBy, Int64 iModifiedDate, int iModifiedBy, Int64 dDateOfRevision, Int64 dDateOfApplicable,
            int iFilterId)
        {
            this.iTemplateId = iTemplateId;
            this.sName = sName;
            this.sDescription = sDescription;
            this.iDaysPerMonth = iDaysPerMonth;
            this.bMaximumLimit = bMaximumLimit;
            this.fYearsSalary = fYearsSalary;
            this.iCalculationType = iCalculationType;
            this.iCreatedDate = iCreatedDate;
            this.iCreatedBy = iCreatedBy;
            this.iModifiedDate = iModifiedDate;
            this.iModifiedBy = iModifiedBy;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.iFilterId = iFilterId;
        }

        #region Properties
        public int iTemplateId { get; set; }
        public int iFilterId { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public int iDaysPerMonth { get; set; }
        public bool bMaximumLimit { get; set; }
        public double fYearsSalary { get; set; }
        public int iCalculationType { get; set; }
        public Int64 iCreatedDate { get; set; }
        public int iCreatedBy { get; set; }
        public Int64 iModifiedDate { get; set; }
        public int iModifiedBy { get; set; }
        public Int64 dDateOfRevision { get; set; }
        public Int64 dDateOfApplicable { get; set; }
        public int iVersion { get; set; }

        public SysPar_Gratuity_DetailsDS sysPar_Gratuity_DetailsDS { get; set; }
        public List<SysPar_GratuityEarDed_DetailsDS> sysPar_GratuityEarDed_DetailsDS { get; set; }
        public List<SysPar_GratuitySlab_DetailsDS> sysPar_GratuitySlab_DetailsDS { get; set; }
        public List<ComponentsDS> EarningComponent_MasterDS { get; set; }
        public SysPar_Gratuity_RulesDS sysPar_Gratuity_RulesDS { get; set; }
        public RulesDS rulesDS { get; set; }

        /// <summary>
        /// Builds a new list on every call, so callers may change it freely. It always holds two
        /// entries in this order: earnings first, then deductions. Each sModuleName is the enum
        /// member name from ToString, so ComponentType.EARNINGS gives "EARNINGS", and ParentField
        /// is the int value of the matching ComponentParentField member.
        /// </summary>
        public List<PayComponentDS> getPayComponentDSList()
        {
            return new List<PayComponentDS>()
            {
                new PayComponentDS() { sModuleName = ComponentType.EARNINGS.ToString(), 
                                    ParentField = (int)ComponentParentField.Earnings},
                new PayComponentDS() { sModuleName = ComponentType.DEDUCTIONS.ToString(), 
                                    ParentField = (int)ComponentParentField.Deductions},
            };
        }

        /// <summary>
        /// Nested, so its full name is SysPar_GratuityDS.PayComponentDS. It carries only the parent
        /// field number and module name that getPayComponentDSList fills in.
        /// </summary>
        public class PayComponentDS
        {
            public int ParentField { get; set; }
            public string sModuleName { get; set; }
        }

        #endregion

    }


    /// <summary>
    /// Holds one gratuity rule row linked to a detail id, a template id and a rules condition id.
    /// Unlike SysPar_GratuityDS, it stores iDaysPerMonth as double, fYearsSalary as decimal and the
    /// b-prefixed settings as Int16 instead of bool. Code copying values between the two classes
    /// must therefore convert types.
    /// </summary>
    public class SysPar_Gratuity_RulesDS : Infrastructure.EntityBase
    {
        public SysPar_Gratuity_RulesDS()
        { 
        }

        /// <summary>
        /// Sets every property except Gratuity_Rules_DetailsDS, which stays null until a list is
        /// assigned.
        /// </summary>
        public SysPar_Gratuity_RulesDS(int iGratuityRuleId, int iGratuityDetailId, int iTemplateId, int iRulesConditionId, double iDaysPerMonth, Int16 bMaximumLimit, decimal fYearsSalary, int iCalculationType, Int16 bDeductLOPDays, Int16 bProvisionalPosting, Int16 bRecalculateGratuity, Int16 bPaymentBasedOnExperience)
        {
            this.iGratuityRuleId = iGratuityRuleId;
            this.iGratuityDetailId = iGratuityDetailId;
            this.iRulesConditionId = iRulesConditionId;
            this.iTemplateId = iTemplateId;
            this.iDaysPerMonth = iDaysPerMonth;
            this.bMaximumLimit = bMaximumLimit;
            this.fYearsSalary = fYearsSalary;
            this.iCalculationType = iCalculationType;
            this.bDeductLOPDays = bDeductLOPDays;
            this.bProvisionalPosting = bProvisionalPosting;
            this.bRecalculateGratuity = bRecalculateGratuity;
            this.bPaymentBasedOnExperience = bPaymentBasedOnExperience;
        }

        #region Properties
        public int iGratuityRuleId { get; set; }
        public int iGratuityDetailId { get; set; }
        public int iTemplateId { get; set; }
        public int iRulesConditionId { get; set; }
        public double iDaysPerMonth { get; set; }
        public Int16 bMaximumLimit { get; set; }
        public decimal fYearsSalary { get; set; }
        public int iCalculationType { get; set; }
        public Int16 bDeductLOPDays { get; set; }
        public Int16 bProvisionalPosting { get; set; }
        public Int16 bRecalculateGratuity { get; set; }
        public Int16 bPaymentBasedOnExperience { get; set; }
        #endregion

        public List<SysPar_Gratuity_Rules_DetailsDS> Gratuity_Rules_DetailsDS { get; set; }

        
    }
}
