/*
 * Describes a tax preference template as data. ETDSPreferenceDS groups scalar limits, one object
 * per named category (cess, HRA, conveyance, children's education, leave encashment,
 * entertainment, canteen, gratuity, LTA) and lists of slabs, exemptions, perquisites, field
 * mappings, special pays and rebate values. None of these classes has a constructor or any logic,
 * so every nested object and list is null until a caller assigns it, and consumers must check
 * before use. HousePropertyProcessDS is a separate serializable row keyed by a process id and a
 * declaration id.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class ETDSPreferenceDS
    {
        public int TemplateId { get; set; }
        public int DetailId { get; set; }
        /// <summary>
        /// Both dates are long values, not DateTime, so a reader must convert them with the same
        /// scheme the writer used.
        /// </summary>
        public long DateOfRevision { get; set; }
        public long DateOfApplicable { get; set; }
        public double PFExemption { get; set; }
        public double MedicalReimbursement { get; set; }
        public double ProfessionalTax { get; set; }
        public Pref_CessDS pref_CessDS { get; set; }
        public Pref_HRADS pref_HRADS { get; set; }
        /// <summary>
        /// The property is spelled pref_CoveyanceDS while its type is Pref_ConveyanceDS; code that
        /// binds or serializes by name must use this spelling.
        /// </summary>
        public Pref_ConveyanceDS pref_CoveyanceDS { get; set; }
        public Pref_ChildrenEduDS pref_ChildrenEduDS { get; set; }
        public Pref_LeaveEncashmentDS pref_LeaveEncashmentDS { get; set; }
        public Pref_EntertainmentDS pref_EntertainmentDS { get; set; }
        public Pref_CanteenExpensesDS pref_CanteenExpensesDS { get; set; }
        public Pref_GratuityDS pref_GratuityDS { get; set; }
        /// <summary>
        /// Unlike the other category objects, this one has type LTADS rather than a Pref_ type.
        /// </summary>
        public LTADS pref_LTADS { get; set; }
        /// <summary>
        /// Each slab row carries its own Type, so one list can hold rows of several types. Nothing
        /// here orders the rows, checks that MinVal is below MaxVal, or prevents overlapping
        /// ranges.
        /// </summary>
        public List<Pref_SlabsDS> pref_slabsDS { get; set; }
        public List<Pref_ExemptionsDS> pref_exemptionsDS { get; set; }
        public List<Pref_PerquisitesDS> pref_PerquisitesDS { get; set; }
        public List<Pref_MappingDS> pref_MappingDS { get; set; }
        public List<Pref_SpecialPays> pref_SpecialPays { get; set; }
        public List<IncomeTaxRebateValuesDS> lstIncomeTaxRebateValuesDS { get; set; }

        public int iAssesmentYearId { get; set; }
    }

    /// <summary>
    /// Each row pairs two int ids. Duplicates are not prevented, so one PayrollField can appear in
    /// several rows.
    /// </summary>
    public class Pref_MappingDS
    {
        public int PayrollField { get; set; }
        public int TDSField { get; set; }
    }

    public class Pref_PerquisitesDS
    {
        public int MasterId { get; set; }
        public double Exemption { get; set; }
    }

    public class Pref_GratuityDS
    {
        public bool NotInService { get; set; }
        public double DaysOfSalary { get; set; }
        public double Exemption { get; set; }
        public bool FullReceived { get; set; }
    }

    public class Pref_CanteenExpensesDS
    {
        public bool MealProvidedFlag { get; set; }
        public double Exemption { get; set; }
    }

    public class Pref_EntertainmentDS
    {
        public bool StateCentralGovtFlag { get; set; }
        public double DeductionValue { get; set; }
        public double DeductionPercentage { get; set; }
        public bool TotalReceivedFlag { get; set; }
    }

    public class Pref_LeaveEncashmentDS
    {
        public double Exemption { get; set; }
        public bool RetirementFlag { get; set; }
    }

    public class Pref_ChildrenEduDS
    {
        public double EducationExemption { get; set; }
        public int NoOfChildren { get; set; }
        public double HostelExemption { get; set; }
    }

    public class Pref_ConveyanceDS
    {
        public double Exemption { get; set; }
        public double PhysicalDisabledExemption { get; set; }
        public int LTAPeriod { get; set; }
    }

    /// <summary>
    /// MetroCity and OtherCity are two separate values, and IsMetroCity and CityID are stored
    /// beside them. Nothing in this class picks one value over the other.
    /// </summary>
    public class Pref_HRADS
    {
        public double MetroCity { get; set; }
        public double OtherCity { get; set; }
        public int CityID { get; set; }
        public bool IsMetroCity { get; set; }
        public double ExcessRentPaid { get; set; }
        public double StandardPerc { get; set; }
        public double MaxInterestOnBorrowedCapital { get; set; }
    }

    public class Pref_SlabsDS
    {
        public int Type { get; set; }
        public double MinVal { get; set; }
        public double MaxVal { get; set; }
        public double Percentage { get; set; }
        public double AdditionalAmount { get; set; }
    }

    /// <summary>
    /// The two cess values are stored independently; nothing here combines them.
    /// </summary>
    public class Pref_CessDS
    {
        public double EduCess { get; set; }
        public double SecondaryHigherEduCess { get; set; }
    }

    /// <summary>
    /// ExemptionValue, ExemptionPercentage, ExemptionMaxValue and AllowableVal are separate fields
    /// with CalcType beside them. This class holds no rule for how CalcType chooses among them;
    /// that choice is made by whatever reads the row.
    /// </summary>
    public class Pref_ExemptionsDS
    {
        public int ExemptionId { get; set; }
        public int ExemptionType { get; set; }
        public int MasterId { get; set; }
        public int MasterType { get; set; }
        public double AllowableVal { get; set; }
        public double ExemptionValue { get; set; }
        public double ExemptionPercentage { get; set; }
        public int ExemptionGroupId { get; set; }
        public double ExemptionMaxValue { get; set; }
        public int CalcType { get; set; }
    }

    public class Pref_SpecialPays
    {
        public int MasterId { get; set; }
        public int ExemptionType { get; set; }
        public double ExemptionValue { get; set; }
    }

    /// <summary>
    /// Unlike the preference classes above, this row is serializable and derives from EntityBase.
    /// It holds the exempted and taxable split for one process id and declaration id.
    /// </summary>
    [Serializable]
    public class HousePropertyProcessDS : EntityBase
    {
        public int iTDSProcessId { get; set; }
        public int iDeclarationId { get; set; }
        public double fExempted { get; set; }
        public double fTaxable { get; set; }
    }
}
