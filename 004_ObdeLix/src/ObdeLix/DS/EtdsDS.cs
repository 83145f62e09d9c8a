/*
 * Holds one ETDS template as a single object graph: identity fields, one settings object for each
 * allowance or deduction kind (such as HRA, gratuity and leave encashment), and lists of slab
 * rates, exemptions, deductions, perquisites, mappings and rebate values. The parameterless
 * constructor creates an empty object or list for nearly every member, so code can read settings
 * or add rows at once. The four-argument constructor sets only the template identity and leaves
 * the nested members null. ETDSReceiptsDS is a separate flat record of receipt and token numbers
 * per quarter and assessment year.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using ObdeLix.DataStructs;

namespace ObdeLix.DS
{
    [Serializable]
    public class EtdsDS : EntityBase
    {
        /// <summary>
        /// XmlSerializer also calls this constructor before it fills properties, so a list element
        /// absent from the XML comes back as an empty list rather than null. ListMasterDSList is
        /// the one list not created here and stays null until assigned.
        /// </summary>
        public EtdsDS()
        {
            etds_DetailsDS = new EtdsDetailsDS();
            educationCessDS = new EducationCessDS();
            hRADS = new HRADS();
            conveyanceDS = new ConveyanceDS();
            childrenEducationAllowanceDS = new ChildrenEducationAllowanceDS();
            childrenHostelAllowanceDS = new ChildrenHostelAllowanceDS();
            lTADS = new LTADS(); //LT ALLOWANCE
            leaveEncashmentDS = new EtdsLeaveEncashmentDS();
            entertainmentAllowanceDS = new EntertainmentAllowanceDS();
            providentFundDS = new ProvidentFundDS();
            canteenExpensesDS = new CanteenExpensesDS();
            gratuityDS = new GratuityDS();
            gratuityDS = new GratuityDS();
            medicalReimbursementDS = new MedicalReimbursementDS();
            professionalTaxDS = new ProfessionalTaxDS();
            etds_PerquisitesDSList = new List<PerquisitesDS>();
            // These five slab-rate lists share the SlabRatesDS type and are told apart only by the
            // property that holds them.
            etds_SlabRatesDSList1 = new List<SlabRatesDS>();
            etds_SlabRatesIndiWomenDSList = new List<SlabRatesDS>();
            etds_SlabRatesSrCitizenDSList = new List<SlabRatesDS>();
            etds_SlabRatesSrCitizenGreater80DSList = new List<SlabRatesDS>();
            etds_SlabRatesSurchargesDSList = new List<SlabRatesDS>();
            // Exemptions and deductions both use ExemptionDS; the list a row is in decides which
            // set it belongs to.
            etds_ExemptioinDSList = new List<ExemptionDS>();
            etds_DeductionDSList = new List<ExemptionDS>();
            etds_DetailsDSList = new List<EtdsDetailsDS>();
            etdsMappingFieldsDSList = new List<EtdsMappingFieldsDS>();
            etds_ExemptionGroupDSList = new List<EtdsExemptionGroupDS>();
            etds_SpecialPaysDSList = new List<EtdsSpecialPaysDS>();
            MappedList = new List<Dictionary<int, int>>();
            etdsMappingFieldsMappedDSList = new List<EtdsMappingFieldsDS>();
            cuPay_IncomeTaxRebateValuesDSList = new List<IncomeTaxRebateValuesDS>();
        }

        /// <summary>
        /// Every nested settings object and list stays null, and iVersion stays 0, so callers must
        /// assign them before use.
        /// </summary>
        public EtdsDS(int iTemplateId, string sName, string sDescription, bool iIsDefault)
        {
            this.iTemplateId = iTemplateId;
            this.sName = sName;
            this.sDescription = sDescription;
            this.iIsDefault = iIsDefault;
        }


        public int iTemplateId { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public bool iIsDefault { get; set; }
        public int iVersion { get; set; }

        public List<EtdsDetailsDS> etds_DetailsDSList { get; set; }

        public EtdsDetailsDS etds_DetailsDS { get; set; }
        public EducationCessDS educationCessDS { get; set; }
        public HRADS hRADS { get; set; }
        public ConveyanceDS conveyanceDS { get; set; }
        public ChildrenEducationAllowanceDS childrenEducationAllowanceDS { get; set; }
        public ChildrenHostelAllowanceDS childrenHostelAllowanceDS { get; set; }
        public LTADS lTADS { get; set; }
        public EtdsLeaveEncashmentDS leaveEncashmentDS { get; set; }
        public EntertainmentAllowanceDS entertainmentAllowanceDS { get; set; }
        public ProvidentFundDS providentFundDS { get; set; }
        public CanteenExpensesDS canteenExpensesDS { get; set; }
        public GratuityDS gratuityDS { get; set; }
        public MedicalReimbursementDS medicalReimbursementDS { get; set; }
        public ProfessionalTaxDS professionalTaxDS { get; set; }

        public List<PerquisitesDS> etds_PerquisitesDSList { get; set; }
        public List<EtdsMappingFieldsDS> etdsMappingFieldsDSList { get; set; }
        public List<EtdsExemptionGroupDS> etds_ExemptionGroupDSList { get; set; }
        public List<EtdsSpecialPaysDS> etds_SpecialPaysDSList { get; set; }

        public List<ListMasterDS> ListMasterDSList { get; set; }
        public List<SlabRatesDS> etds_SlabRatesDSList1 { get; set; }
        public List<SlabRatesDS> etds_SlabRatesIndiWomenDSList { get; set; }
        public List<SlabRatesDS> etds_SlabRatesSrCitizenDSList { get; set; }
        public List<SlabRatesDS> etds_SlabRatesSrCitizenGreater80DSList { get; set; }
        public List<SlabRatesDS> etds_SlabRatesSurchargesDSList { get; set; }
        public List<IncomeTaxRebateValuesDS> cuPay_IncomeTaxRebateValuesDSList { get; set; }

        public List<ExemptionDS> etds_ExemptioinDSList { get; set; }
        public List<ExemptionDS> etds_DeductionDSList { get; set; }
        public List<EtdsMappingFieldsDS> etdsMappingFieldsMappedDSList { get; set; }
        /// <summary>
        /// XmlSerializer cannot write Dictionary types, so it skips this property; after
        /// deserialization it holds the empty list the parameterless constructor made.
        /// </summary>
        [XmlIgnore]
        public List<Dictionary<int, int>> MappedList{get;set;}
    }

    /// <summary>
    /// Flat receipt record with no base type and no nested members; dDate is kept as a long, like
    /// the other dates in these files.
    /// </summary>
    public class ETDSReceiptsDS
    {
        public int iTransId { get; set; }
        public int iQuarterNo { get; set; }
        public string sReceiptNo { get; set; }
        public string sTockenNo { get; set; }
        public long dDate { get; set; }
        public int iAssessmentYear { get; set; }
    }
}
