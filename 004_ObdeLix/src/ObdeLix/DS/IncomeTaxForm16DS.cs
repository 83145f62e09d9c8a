/*
 * Gathers what a Form 16 certificate needs for one employee and assessment year. It covers
 * certificate and employee identifiers, period dates, cess values, receipt totals and company
 * details. It also holds lists of amounts paid, tax deposited by book entry and by challan,
 * deductions, other sections, other income, 80C rows and section 10 rows. ETDSCompanyDetails is a
 * plain string holder that IncomeTax24QDS uses too. No member computes anything, so totals must be
 * filled to agree with the rows.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class IncomeTaxForm16DS
    {
        /// <summary>
        /// Creates six lists, the salary details and the company details. lstForm16Section80CDS and
        /// lstSection10DS are not created and stay null until assigned. The company details made
        /// here have every string null, unlike IncomeTax24QDS, which fills sTAN and sPAN with
        /// placeholder text.
        /// </summary>
        public IncomeTaxForm16DS()
        {
            Form16AmountPaid_DetailsDS = new List<Form16AmountPaid_DetailsDS>();
            Form16TaxDepositedThroughBook_DetailsDS = new List<Form16TaxDepositedThroughBook_DetailsDS>();
            Form16TaxDepositedThroughChallan_DetailsDS = new List<Form16TaxDepositedThroughChallan_DetailsDS>();
            Form16SalaryDetails = new Form16SalaryDetailsDS();
            Form16Deductions_DetailsDS = new List<Form16Deductions_DetailsDS>();
            Form16OtherSection_DetailsDS = new List<Form16OtherSection_DetailsDS>();
            eTDSCompanyDetails = new ETDSCompanyDetails();
            lstForm16_OtherIncomeDS = new List<Form16_OtherIncomeDS>();
        }

        public int iPreferenceId { get; set; }
        public string sCertificateNo { get; set; }
        public long iLastUpdatedDate { get; set; }
        public string sEmployeeName { get; set; }
        public string sEmployeeRefNo { get; set; }
        public string sEmployeePanNo { get; set; }
        /// <summary>
        /// The assessment year is held twice, as int iAssesmentYear and string sAssesmentYear. The
        /// period is also held twice, as long iFromDate/iToDate and as string sFromDate/sToDate.
        /// Nothing keeps each pair in step.
        /// </summary>
        public int iAssesmentYear { get; set; }
        public double fEducationCess { get; set; }
        public double fSecondaryHigherEduCess { get; set; }
        public string sAssesmentYear { get; set; }
        public long iFromDate { get; set; }
        public long iToDate { get; set; }
        public string sFromDate { get; set; }
        public string sToDate { get; set; }
        public string sDesignation { get; set; }
        /// <summary>
        /// fSum is a string despite its f prefix.
        /// </summary>
        public string fSum { get; set; }
        public string sBookIdentificationNo { get; set; }
        public string sChallanIdentificationNo { get; set; }
        public int iDeclarationDetailsId { get; set; }
        public int iTdsProcessId { get; set; }
        public int iEmployeeId { get; set; }
        public string sCITAddress { get; set; }
        public string sCITCity { get; set; }
        public string sCITPinCode { get; set; }

        /// <summary>
        /// The three rct_ totals are stored values, not sums of the list rows.
        /// </summary>
        public double rct_AmountPaid { get; set; }
        public double rct_TaxDeducted { get; set; }
        public double rct_AmountTaxDeposited { get; set; }

        public ETDSCompanyDetails eTDSCompanyDetails { get; set; }
        public List<Form16Section80CDS> lstForm16Section80CDS { get; set; }
        public List<Form16AmountPaid_DetailsDS> Form16AmountPaid_DetailsDS { get; set; }
        public List<Form16TaxDepositedThroughBook_DetailsDS> Form16TaxDepositedThroughBook_DetailsDS { get; set; }
        public List<Form16TaxDepositedThroughChallan_DetailsDS> Form16TaxDepositedThroughChallan_DetailsDS { get; set; }
        public List<Form16OtherSection_DetailsDS> Form16OtherSection_DetailsDS { get; set; }
        public List<Form16Deductions_DetailsDS> Form16Deductions_DetailsDS { get; set; }
        public Form16SalaryDetailsDS Form16SalaryDetails { get; set; }
        public List<Form16_OtherIncomeDS> lstForm16_OtherIncomeDS { get; set; }
        public List<Form16Section10DS> lstSection10DS { get; set; }
    }

    /// <summary>
    /// Value and Total are both stored; Total is not derived from Value here.
    /// </summary>
    public class Form16_OtherIncomeDS
    {
        public int iTransId { get; set; }
        public string Description { get; set; }
        public double Value { get; set; }
        public double Total { get; set; }
    }

    /// <summary>
    /// Every member is a string, including sPin and Circle_iPin, so pin codes keep whatever text
    /// was set, leading zeros included. The responsible person's details use the sResp_ prefix, and
    /// the address is held both as one field and as three numbered lines.
    /// </summary>
    public class ETDSCompanyDetails
    {
        public string sCompanyName { get; set; }
        public string sEmployerType { get; set; }
        public string sTAN { get; set; }
        public string sPAN { get; set; }
        public string sAddress1 { get; set; }
        public string sAddress2 { get; set; }
        public string sCity { get; set; }
        public string sState { get; set; }
        public string sCountry { get; set; }
        public string sPin { get; set; }
        public string sResp_Name { get; set; }
        public string sResp_FatherName { get; set; }
        public string sResp_Desig { get; set; }
        public string sResp_Signature { get; set; }
        public string sResp_Address { get; set; }
        public string sResp_Address1 { get; set; }
        public string sResp_Address2 { get; set; }
        public string sResp_Address3 { get; set; }
        public string sResp_Location { get; set; }
        public string sResp_City { get; set; }
        public string sResp_Pin { get; set; }
        public string sResp_State { get; set; }
        public string sResp_Telephone { get; set; }
        public string sResp_Email { get; set; }
        public string sResp_PAN { get; set; }
        public string sBranch { get; set; }
        public string Telephone { get; set; }
        public string Email { get; set; }
        public string Circle_Address { get; set; }
        public string Circle_City { get; set; }
        public string Circle_iPin { get; set; }
    }
}
