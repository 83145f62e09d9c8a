/*
 * Holds the data for pay earnings, pay deductions and field layout, with no logic beyond
 * constructors that copy arguments into properties. Each pay side forms a tree: a template record
 * carries one details record and a list of them, and each details record lists its slab rows, its
 * site links and its employee-status links. Slab and site rows carry a details ID, and details
 * records carry a template ID. The earning and deduction types mirror each other but differ in ID
 * casing, constructor parameters and which collections a constructor creates, so code that maps
 * between them by name or position must match each type. Every class derives from EntityBase and
 * is marked Serializable.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

namespace ObdeLix.DS
{
    /// <summary>
    /// Header of a deduction template: deduction_DetailsDS holds a single details record, while
    /// list_Deduction_DetailsDS can hold many. Neither constructor fills the list, so it stays null
    /// until a caller assigns it.
    /// </summary>
    [Serializable]
    public class DeductionDS : EntityBase
    {
        public int iTemplateID { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public bool IsDefault { get; set; }
        public int iDefaultTemplateId { get; set; }
        public int iVersion { get; set; }
        public Deduction_DetailsDS deduction_DetailsDS { get; set; }
        /// <summary>
        /// A public field rather than a property, so code that enumerates only properties through
        /// reflection skips it. Serialization through the Serializable attribute works on fields
        /// and still includes it.
        /// </summary>
        public List<Deduction_DetailsDS> list_Deduction_DetailsDS;

        public DeductionDS()
        {
        }

        /// <summary>
        /// Sets every property except iVersion and the list. isDefault comes before
        /// iDefaultTemplateId here, the reverse of EarningDS's constructor.
        /// </summary>
        public DeductionDS(int iTemplateID, string sName, string sDescription, bool isDefault, int iDefaultTemplateId, Deduction_DetailsDS deduction_DetailsDS)
        {
            this.iTemplateID = iTemplateID;
            this.sName = sName;
            this.sDescription = sDescription;
            this.IsDefault = isDefault;
            this.iDefaultTemplateId = iDefaultTemplateId;
            this.deduction_DetailsDS = deduction_DetailsDS;
        }
    }

    /// <summary>
    /// Pairs a deduction details ID with a site ID.
    /// </summary>
    [Serializable]
    public class DeductionSite_DetailsDS : EntityBase
    {
        public int iDeductionDetailsId { get; set; }
        public int iSiteID { get; set; }
        public int iDeductionSiteDetailsId { get; set; }
        public int iVersion { get; set; }
        public DeductionSite_DetailsDS()
        {
        }

        /// <summary>
        /// Because every parameter is optional, new DeductionSite_DetailsDS() with no arguments
        /// binds to the parameterless constructor above, not this one; both give zeroed values.
        /// iVersion is not set here.
        /// </summary>
        public DeductionSite_DetailsDS(int iDeductionDetailsId = 0, int iSiteID = 0, int iDeductionSiteDetailsId = 0)
        {
            this.iDeductionDetailsId = iDeductionDetailsId;
            this.iSiteID = iSiteID;
            this.iDeductionSiteDetailsId = iDeductionSiteDetailsId;
        }
    }

    /// <summary>
    /// One slab row of a deduction details record: a numeric band from fValueFrom to fValueTo, the
    /// text sResult, and a bIsDeleted flag carried with the row.
    /// </summary>
    [Serializable]
    public class DeductionSlab_DetailsDS : EntityBase
    {
        public int iDeductionSlabID { get; set; }
        public int iDeductionDetailsId { get; set; }
        /// <summary>
        /// Stored as float, so band limits carry single-precision rounding; 0.1, for instance, is
        /// not held exactly.
        /// </summary>
        public float fValueFrom { get; set; }
        public float fValueTo { get; set; }
        public string sResult { get; set; }
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }

        public DeductionSlab_DetailsDS()
        {
        }

        /// <summary>
        /// As with the site type, a call with no arguments picks the empty constructor; both leave
        /// sResult null and bIsDeleted false. iVersion stays 0.
        /// </summary>
        public DeductionSlab_DetailsDS(int iDeductionSlabID = 0, int iDeductionDetailsId = 0, float fValueFrom = 0, float fValueTo = 0, string sResult = null, bool bIsDeleted = false)
        {
            this.iDeductionSlabID = iDeductionSlabID;
            this.iDeductionDetailsId = iDeductionDetailsId;
            this.fValueFrom = fValueFrom;
            this.fValueTo = fValueTo;
            this.sResult = sResult;
            this.bIsDeleted = bIsDeleted;
        }
    }

    /// <summary>
    /// All settings of one deduction details record: dates, calculation and payment frequency,
    /// formula, accounts, rounding, and the slab, site and employee-status collections.
    /// </summary>
    [Serializable]
    public class Deduction_DetailsDS : EntityBase
    {
        public int iDeductionDetailsID { get; set; }
        public int iTemplateID { get; set; }
        /// <summary>
        /// The dates here and in dFromDate and dToDate are stored as long, not DateTime, so any
        /// conversion happens outside this type.
        /// </summary>
        public long dDateOfRevision { get; set; }
        public long dDateOfApplicable { get; set; }
        /// <summary>
        /// Held as an int rather than a bool, so the meaning of each value is decided by the code
        /// that reads it.
        /// </summary>
        public int bIsDateRestriction { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public int iCalculationFrequency { get; set; }
        public int iCalcSelectedMonths { get; set; }
        public int iCalcAdvFreqType { get; set; }
        public float fCalcAdvFreqVal { get; set; }
        public int iPaymentFrequency { get; set; }
        public int iPaymentFreqSelectedMonths { get; set; }
        public int iPaymentAdvFreqType { get; set; }
        public float fPaymentAdvFreqVal { get; set; }
        public int iCalculationType { get; set; }
        public int iSlabInputType { get; set; }
        public int iEarningDeductionID { get; set; }
        public string sFormula { get; set; }
        public int iSysParameterID { get; set; }
        public int iDrAccount { get; set; }
        public int iCrAccount { get; set; }
        public int iMiscellaneous { get; set; }
        public int iEvaluteSiteType { get; set; }
        public int iRounding { get; set; }
        public int iRoundingTo { get; set; }
        public float fRoundingValue { get; set; }
        public int iComponentID { get; set; }
        public string sComponentName { get; set; }
        public int iSequenceId { get; set; }
        public string sRemarks { get; set; }
        public int iExternalSourceId { get; set; }
        public int iVersion { get; set; }
        public List<DeductionSlab_DetailsDS> deductionSlab_DetailsDS { get; set; }
        public List<DeductionSite_DetailsDS> deductionSite_DetailsDS { get; set; }
        public bool bLoadLatest { get; set; }
        public int IsActive { get; set; }
        public int iCurrency { get; set; }
        public int iMidMonthAdjustments { get; set; }
        public int iLastMonthAdjustments { get; set; }
        public int iArrear { get; set; }
        public int iNoOfDigigtsRadio { get; set; }
        public int iMultipleRadio { get; set; }
        /// <summary>
        /// Left null by both constructors, unlike the earning side.
        /// </summary>
        public List<Deductions_EmpSatus_DetailsDS> deductions_EmpSatus_DetailsDS { get; set; }

        public Deduction_DetailsDS()
        {
        }

        /// <summary>
        /// Every parameter up to iCurrency is required. The three adjustment values are optional
        /// and come as iArrear, iLastMonthAdjustments, iMidMonthAdjustments, the reverse of their
        /// declaration order, so positional callers must follow this list. iSequenceId,
        /// iExternalSourceId, iVersion, bLoadLatest, IsActive, iNoOfDigigtsRadio, iMultipleRadio
        /// and deductions_EmpSatus_DetailsDS are not set and keep their defaults.
        /// </summary>
        public Deduction_DetailsDS(int iDeductionDetailsID, int iTemplateID, long dDateOfRevision, long dDateOfApplicable, int bIsDateRestriction, long dFromDate, long dToDate, int iCalculationFrequency, int iCalcSelectedMonths, int iCalcAdvFreqType, float fCalcAdvFreqVal, int iPaymentFrequency, int iPaymentFreqSelectedMonths, int iPaymentAdvFreqType, float fPaymentAdvFreqVal, int iCalculationType, int iSlabInputType, int iEarningDeductionID, string sFormula, int iSysParameterID, int iDrAccount, int iCrAccount, int iMiscellaneous, int iEvaluteSiteType, int iRounding, int iRoundingTo, float fRoundingValue, int iComponentID, List<DeductionSlab_DetailsDS> deductionSlab_DetailsDS, List<DeductionSite_DetailsDS> deductionSite_DetailsDS, string sComponentName, string sRemarks, int iCurrency, int iArrear = 0, int iLastMonthAdjustments = 0, int iMidMonthAdjustments = 0)
        {
            this.iDeductionDetailsID = iDeductionDetailsID;
            this.iTemplateID = iTemplateID;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.bIsDateRestriction = bIsDateRestriction;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.iCalculationFrequency = iCalculationFrequency;
            this.iCalcSelectedMonths = iCalcSelectedMonths;
            this.iCalcAdvFreqType = iCalcAdvFreqType;
            this.fCalcAdvFreqVal = fCalcAdvFreqVal;
            this.iPaymentFrequency = iPaymentFrequency;
            this.iPaymentFreqSelectedMonths = iPaymentFreqSelectedMonths;
            this.iPaymentAdvFreqType = iPaymentAdvFreqType;
            this.fPaymentAdvFreqVal = fPaymentAdvFreqVal;
            this.iCalculationType = iCalculationType;
            this.iSlabInputType = iSlabInputType;
            this.iEarningDeductionID = iEarningDeductionID;
            this.sFormula = sFormula;
            this.iSysParameterID = iSysParameterID;
            this.iDrAccount = iDrAccount;
            this.iCrAccount = iCrAccount;
            this.iMiscellaneous = iMiscellaneous;
            this.iEvaluteSiteType = iEvaluteSiteType;
            this.iRounding = iRounding;
            this.iRoundingTo = iRoundingTo;
            this.fRoundingValue = fRoundingValue;
            this.iComponentID = iComponentID;
            this.deductionSlab_DetailsDS = deductionSlab_DetailsDS;
            this.deductionSite_DetailsDS = deductionSite_DetailsDS;
            this.sComponentName = sComponentName;
            this.sRemarks = sRemarks;
            this.iCurrency = iCurrency;
            this.iArrear = iArrear;
            this.iLastMonthAdjustments = iLastMonthAdjustments;
            this.iMidMonthAdjustments = iMidMonthAdjustments;
        }
    }

    /// <summary>
    /// Links a deduction, through iDeductions, to one employee status. Like its siblings, it is
    /// marked Serializable.
    /// </summary>
    [Serializable]
    public class Deductions_EmpSatus_DetailsDS : EntityBase
    {
        /// <summary>
        /// Only the implicit parameterless constructor exists, so all three IDs start at 0 and are
        /// set by assignment.
        /// </summary>
        public int iBodyId { get; set; }
        public int iDeductions { get; set; }
        public int iEmpStatus { get; set; }
    }

    /// <summary>
    /// Earning counterpart of DeductionDS, with the same single details record plus a list field
    /// that no constructor initializes.
    /// </summary>
    [Serializable]
    public class EarningDS : EntityBase
    {
        public int iTemplateID { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public bool IsDefault { get; set; }
        public int iDefaultTemplateId { get; set; }
        public int iVersion { get; set; }
        public Earning_DetailsDS earning_DetailsDS { get; set; }
        public List<Earning_DetailsDS> list_Earning_DetailsDS;

        public EarningDS()
        {
        }

        /// <summary>
        /// Takes iDefaultTemplateId before IsDefault, the opposite order to DeductionDS. It accepts
        /// no details record, so earning_DetailsDS stays null and iVersion stays 0.
        /// </summary>
        public EarningDS(int iTemplateID, string sName, string sDescription, int iDefaultTemplateId, bool IsDefault)
        {
            this.iTemplateID = iTemplateID;
            this.sName = sName;
            this.sDescription = sDescription;
            this.iDefaultTemplateId = iDefaultTemplateId;
            this.IsDefault = IsDefault;
        }
    }

    /// <summary>
    /// Pairs an earning details ID with a site ID. As with DeductionSite_DetailsDS, a call with no
    /// arguments resolves to the empty constructor.
    /// </summary>
    [Serializable]
    public class EarningSite_DetailsDS : EntityBase
    {
        public int iEarningDetailsId { get; set; }
        public int iSiteID { get; set; }
        public int iEarningSiteDetailsId { get; set; }
        public int iVersion { get; set; }

        public EarningSite_DetailsDS()
        {
        }

        public EarningSite_DetailsDS(int iEarningDetailsId = 0, int iSiteID = 0, int iEarningSiteDetailsId = 0)
        {
            this.iEarningDetailsId = iEarningDetailsId;
            this.iSiteID = iSiteID;
            this.iEarningSiteDetailsId = iEarningSiteDetailsId;
        }
    }

    /// <summary>
    /// Earning counterpart of the deduction slab row. The ID is spelled iEarningDetailsID here,
    /// while the site type uses iEarningDetailsId, which matters to any name-sensitive mapping.
    /// </summary>
    [Serializable]
    public class EarningSlab_DetailsDS : EntityBase
    {
        public int iEarningSlabID { get; set; }
        public int iEarningDetailsID { get; set; }
        public float fValueFrom { get; set; }
        public float fValueTo { get; set; }
        public string sResult { get; set; }
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }

        public EarningSlab_DetailsDS()
        {
        }

        public EarningSlab_DetailsDS(int iEarningSlabID = 0, int iEarningDetailsID = 0, float fValueFrom = 0, float fValueTo = 0, string sResult = null, bool bIsDeleted = false)
        {
            this.iEarningSlabID = iEarningSlabID;
            this.iEarningDetailsID = iEarningDetailsID;
            this.fValueFrom = fValueFrom;
            this.fValueTo = fValueTo;
            this.sResult = sResult;
            this.bIsDeleted = bIsDeleted;
        }
    }

    /// <summary>
    /// Earning counterpart of Deduction_DetailsDS with the same settings. It is spelled iTemplateId
    /// and iComponentId where the deduction type uses ID, and it declares the site list before the
    /// slab list.
    /// </summary>
    [Serializable]
    public class Earning_DetailsDS : EntityBase
    {
        public int iEarningDetailsID { get; set; }
        public int iTemplateId { get; set; }
        public long dDateOfRevision { get; set; }
        public long dDateOfApplicable { get; set; }
        public int bIsDateRestriction { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public int iCalculationFrequency { get; set; }
        public int iCalcSelectedMonths { get; set; }
        public int iCalcAdvFreqType { get; set; }
        public float fCalcAdvFreqVal { get; set; }
        public int iPaymentFrequency { get; set; }
        public int iPaymentFreqSelectedMonths { get; set; }
        public int iPaymentAdvFreqType { get; set; }
        public float fPaymentAdvFreqVal { get; set; }
        public int iCalculationType { get; set; }
        public int iSlabInputType { get; set; }
        public int iEarningDeductionID { get; set; }
        public string sFormula { get; set; }
        public int iSysParameterID { get; set; }
        public int iDrAccount { get; set; }
        public int iCrAccount { get; set; }
        public int iMiscellaneous { get; set; }
        public int iEvaluteSiteType { get; set; }
        public int iRounding { get; set; }
        public int iRoundingTo { get; set; }
        public float fRoundingValue { get; set; }
        public int iComponentId { get; set; }
        public string sComponentName { get; set; }
        public int iSequenceId { get; set; }
        public string sRemarks { get; set; }
        public int iVersion { get; set; }
        public List<EarningSite_DetailsDS> earningSite_DetailsDS { get; set; }
        public List<EarningSlab_DetailsDS> earningSlab_DetailsDS { get; set; }
        public bool bLoadLatest { get; set; }
        public int IsActive { get; set; }
        public int iCurrency { get; set; }
        public int iMidMonthAdjustments { get; set; }
        public int iLastMonthAdjustments { get; set; }
        public int iArrear { get; set; }
        public int iExternalSourceId { get; set; }
        public int iNoOfDigigtsRadio { get; set; }
        public int iMultipleRadio { get; set; }
        public List<Earnings_EmpSatus_DetailsDS> earnings_EmpSatus_DetailsDS { get; set; }

        public Earning_DetailsDS()
        {
        }

        /// <summary>
        /// All parameters are optional, so a call with no arguments binds to the empty constructor.
        /// The slab and site lists are never set here and stay null; iSequenceId, iVersion,
        /// bLoadLatest, IsActive, iExternalSourceId and both Radio values keep their defaults. The
        /// adjustment parameters come in reverse declaration order, as for deductions.
        /// </summary>
        public Earning_DetailsDS(int iEarningDetailsID = 0, int iTemplateId = 0, long dDateOfRevision = 0, long dDateOfApplicable = 0, int bIsDateRestriction = 0, long dFromDate = 0, long dToDate = 0, int iCalculationFrequency = 0, int iCalcSelectedMonths = 0, int iCalcAdvFreqType = 0, float fCalcAdvFreqVal = 0, int iPaymentFrequency = 0, int iPaymentFreqSelectedMonths = 0, int iPaymentAdvFreqType = 0, float fPaymentAdvFreqVal = 0, int iCalculationType = 0, int iSlabInputType = 0, int iEarningDeductionID = 0, string sFormula = null, int iSysParameterID = 0, int iDrAccount = 0, int iCrAccount = 0, int iMiscellaneous = 0, int iEvaluteSiteType = 0, int iRounding = 0, int iRoundingTo = 0, float fRoundingValue = 0, int iComponentId = 0, string sComponentName = null, string sRemarks = null, int iCurrency = 0, int iArrear = 0, int iLastMonthAdjustments = 0, int iMidMonthAdjustments = 0)
        {
            this.iEarningDetailsID = iEarningDetailsID;
            this.iTemplateId = iTemplateId;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.bIsDateRestriction = bIsDateRestriction;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.iCalculationFrequency = iCalculationFrequency;
            this.iCalcSelectedMonths = iCalcSelectedMonths;
            this.iCalcAdvFreqType = iCalcAdvFreqType;
            this.fCalcAdvFreqVal = fCalcAdvFreqVal;
            this.iPaymentFrequency = iPaymentFrequency;
            this.iPaymentFreqSelectedMonths = iPaymentFreqSelectedMonths;
            this.iPaymentAdvFreqType = iPaymentAdvFreqType;
            this.fPaymentAdvFreqVal = fPaymentAdvFreqVal;
            this.iCalculationType = iCalculationType;
            this.iSlabInputType = iSlabInputType;
            this.iEarningDeductionID = iEarningDeductionID;
            this.sFormula = sFormula;
            this.iSysParameterID = iSysParameterID;
            this.iDrAccount = iDrAccount;
            this.iCrAccount = iCrAccount;
            this.iMiscellaneous = iMiscellaneous;
            this.iEvaluteSiteType = iEvaluteSiteType;
            this.iRounding = iRounding;
            this.iRoundingTo = iRoundingTo;
            this.fRoundingValue = fRoundingValue;
            this.iComponentId = iComponentId;
            this.sComponentName = sComponentName;
            this.sRemarks = sRemarks;
            this.iCurrency = iCurrency;
            // Only calls that reach this constructor get an empty status list; the empty
            // constructor leaves it null, and the deduction constructor has no equivalent step.
            earnings_EmpSatus_DetailsDS = new List<Earnings_EmpSatus_DetailsDS>();
            this.iArrear = iArrear;
            this.iLastMonthAdjustments = iLastMonthAdjustments;
            this.iMidMonthAdjustments = iMidMonthAdjustments;
        }
    }

    /// <summary>
    /// Earning counterpart of Deductions_EmpSatus_DetailsDS, with iEarningsId in place of
    /// iDeductions; like it, only the implicit constructor exists.
    /// </summary>
    [Serializable]
    public class Earnings_EmpSatus_DetailsDS : EntityBase
    {
        public int iBodyId { get; set; }
        public int iEarningsId { get; set; }
        public int iEmpStatus { get; set; }
    }

    /// <summary>
    /// Layout and display values for one field, identified by iFieldId.
    /// </summary>
    [Serializable]
    public class FieldFormatInfoDS : EntityBase
    {
        public string sFieldsList { get; set; }
        public int iFieldId { get; set; }
        public int iColumnSpan { get; set; }
        public int iRowSpan { get; set; }
        public int iCharacterCasing { get; set; }
        public int iTextAlign { get; set; }
        /// <summary>
        /// A byte, so the stored font value is limited to 0 through 255.
        /// </summary>
        public byte biFont { get; set; }
        public string sBackColor { get; set; }
        public bool bExternalModuleAttached { get; set; }
        public bool bWordWrap { get; set; }
        public bool bReportFieldOnly { get; set; }
        public int iVersion { get; set; }

        public FieldFormatInfoDS()
        {

        }

        /// <summary>
        /// sFieldsList is the last parameter although it is the first property. iVersion is not set
        /// and stays 0.
        /// </summary>
        public FieldFormatInfoDS(int iFieldId, int iColumnSpan, int iRowSpan, int iCharacterCasing, int iTextAlign, byte biFont, string sBackColor, bool bExternalModuleAttached, bool bWordWrap, bool bReportFieldOnly, string sFieldsList)
        {
            this.iFieldId = iFieldId;
            this.iColumnSpan = iColumnSpan;
            this.iRowSpan = iRowSpan;
            this.iCharacterCasing = iCharacterCasing;
            this.iTextAlign = iTextAlign;
            this.biFont = biFont;
            this.sBackColor = sBackColor;
            this.bExternalModuleAttached = bExternalModuleAttached;
            this.bWordWrap = bWordWrap;
            this.bReportFieldOnly = bReportFieldOnly;
            this.sFieldsList = sFieldsList;
        }
    }
}
