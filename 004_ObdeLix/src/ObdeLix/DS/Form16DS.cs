/*
 * Shapes the figures of a Form 16 tax certificate as plain property classes. There is one object
 * of salary and tax totals, row classes for Section 10 items, deduction lines, quarterly amounts
 * and two kinds of tax deposit, and flat classes that hold every deduction section in fixed
 * fields. None of the classes computes anything, and each constructor is empty, so numbers start
 * at 0, flags at false and strings at null until the caller fills them.
 */
namespace ObdeLix.DS
{
    /// <summary>
    /// Holds totals for the salary part of the certificate. Most fields are double, but
    /// fSalaryProfits, fMedicalReimbursmentAllowance, fUniformAllowance, fSavingsBankinterest,
    /// fOtherInterest, fHPLoss and fLessRelief are float. A float keeps only about seven
    /// significant digits, so 1234567.89 stored in one of them reads back as 1234567.875.
    /// </summary>
    public class Form16SalaryDetailsDS
    {
        public double fSalaryProvisions { get; set; }
        public double fPerquisitesValue { get; set; }
        public float fSalaryProfits { get; set; }
        public double fTotalGrossSalary { get; set; }
        public double fHraAllowance { get; set; }
        public float fMedicalReimbursmentAllowance { get; set; }
        public double fConveyanceAllowance { get; set; }
        public double fChildEducationAlowance { get; set; }
        public double fChildHostelAllowance { get; set; }
        public double fLTAllowance { get; set; }
        /// <summary>
        /// fSection10 and fAggregateTotalSection10 are separate fields, and nothing in this class
        /// keeps them in step with each other or with Form16Section10DS rows.
        /// </summary>
        public double fSection10 { get; set; }
        public double fAggregateTotalSection10 { get; set; }
        public float fUniformAllowance { get; set; }
        public double fBalance { get; set; }
        public double fEntertainmentAllowance { get; set; }
        public double fEmployeementTax { get; set; }
        public double fAggregate { get; set; }
        public double fIncomeChargeble { get; set; }
        public float fSavingsBankinterest { get; set; }
        public float fOtherInterest { get; set; }
        public float fHPLoss { get; set; }
        public double fGrossTotalIncome { get; set; }
        public double fDeductableAmountAggregate { get; set; }
        public double fTotalIncome { get; set; }
        public double fTotalIncomeTax { get; set; }
        public double fAfterRebateTax { get; set; }
        public double fRebate { get; set; }
        public double fSurcharge { get; set; }
        public double fEducation { get; set; }
        public double fTaxPayableSection288B { get; set; }
        public float fLessRelief { get; set; }
        public double fTaxPayable { get; set; }
        public double fTaxDeducted { get; set; }
        public double fTotalTaxPaid { get; set; }
        public double fTotalTaxPayable { get; set; }
        public Form16SalaryDetailsDS() { }
    }
    /// <summary>
    /// Represents one deduction line identified by Name. OtherThan80C and IsChapterVIA both start
    /// false, so a row is unflagged until a caller sets them. The gross, qualifying and deductible
    /// amounts are stored side by side, and the class does not relate them to each other.
    /// </summary>
    public class Form16Section80CDS
    {
        public string Name { get; set; }
        public bool OtherThan80C { get; set; }
        public double GrossAmount { get; set; }
        public double DeductableAmount { get; set; }
        public bool IsChapterVIA { get; set; }
        public double QualifyingAmount { get; set; }

        public Form16Section80CDS()
        {
        }
    }
    /// <summary>
    /// Represents one Section 10 item split into its exempted and taxable parts; the class does not
    /// require the two to add up to any total.
    /// </summary>
    public class Form16Section10DS
    {
        public string Name { get; set; }
        public double Exempted { get; set; }
        public double Taxable { get; set; }
        public Form16Section10DS()
        {
        }
    }
    /// <summary>
    /// Holds each investment kind in three fixed float fields (value, gross amount and deductible
    /// amount) rather than as rows. Supporting another kind therefore means adding three properties
    /// here and wherever this class is filled.
    /// </summary>
    public class Form16Deductions_DetailsDS
    {
        public float fGPEValue { get; set; }
        public float fGPEGrossAmount { get; set; }
        public float fGPEDeductibleAmount { get; set; }
        public float fGIValue { get; set; }
        public float fGIGrossAmount { get; set; }
        public float fGIDeductibleAmount { get; set; }
        public float fPLIValue { get; set; }
        public float fPLIGrossAmount { get; set; }
        public float fPLIDeductibleAmount { get; set; }
        public float fULIPValue { get; set; }
        public float fULIPGrossAmount { get; set; }
        public float fULIPDeductibleAmount { get; set; }
        public float fTutionFees { get; set; }
        public float fTutionFeesGrossAmount { get; set; }
        public float fTutionFeesDeductibleAmount { get; set; }
        public float fNSCValue { get; set; }
        public float fNSCGrossAmount { get; set; }
        public float fNSCDeductibleAmount { get; set; }
        public float fLICValue { get; set; }
        public float fLICGrossAmount { get; set; }
        public float fLICDeductibleAmount { get; set; }
        public float fPPfValue { get; set; }
        public float fPPfGrossAmount { get; set; }
        public float fPPfDeductibleAmount { get; set; }
        public float fStampRegFee { get; set; }
        public float fStampRegFeeGrossAmount { get; set; }
        public float fStampRegFeeDeductibleAmount { get; set; }
        public float fAnyOtherDeduction { get; set; }
        public float fAnyOtherDeductionGrossAmount { get; set; }
        public float fAnyOtherDeductionDeductibleAmount { get; set; }
        public float fHBLoanValue { get; set; }
        public float fHBLoanGrossAmount { get; set; }
        public float fHBLoanDeductibleAmount { get; set; }
        public float fFixedDepositeValue { get; set; }
        public float fFixedDepositeGrossAmount { get; set; }
        public float fFixedDepositeDeductibleAmount { get; set; }
        public float fSavingsEquityValue { get; set; }
        public float fSavingsEquityGrossAmount { get; set; }
        public float fSavingsEquityDeductibleAmount { get; set; }
        public float fSection80CCCValue { get; set; }
        public float fSection80CCCGrossAmount { get; set; }
        public float fSection80CCCDeductibleAmount { get; set; }
        public float fSection80CCDValue { get; set; }
        public float fSection80CCDGrossAmount { get; set; }
        public float fSection80CCDDeductibleAmount { get; set; }
        /// <summary>
        /// This is a second 80CCD triple, kept apart from the fSection80CCD fields above, so the
        /// two sets of amounts are stored separately.
        /// </summary>
        public float fSection80CCDSecondValue { get; set; }
        public float fSection80CCDSecondGrossAmount { get; set; }
        public float fSection80CCDSecondDeductibleAmount { get; set; }

        public Form16Deductions_DetailsDS()
        {
        }
    }
    /// <summary>
    /// Represents one row per quarter. The quarter label and TDS receipt numbers are free text,
    /// while the paid, deducted and deposited amounts are double.
    /// </summary>
    public class Form16AmountPaid_DetailsDS
    {
        public string sQuerters { get; set; }
        public string sReceiptNumbersofTDS { get; set; }
        public double fAmountPaid { get; set; }
        public double fAmountofTaxDeducted { get; set; }
        public double fAmountofTaxDeposited { get; set; }

        public Form16AmountPaid_DetailsDS()
        {
        }
    }
    /// <summary>
    /// Uses the same fixed-field layout as the deductions class, but each section keeps a gross, a
    /// qualifying and a deductible amount, all as float.
    /// </summary>
    public class Form16OtherSection_DetailsDS
    {

        public float fSection80EGrossAmount { get; set; }
        public float fSection80EQualifyingAmount { get; set; }
        public float fSection80EDeductibleAmount { get; set; }
        public float fSection80GGrossAmount { get; set; }
        public float fSection80GQualifyingAmount { get; set; }
        public float fSection80GDeductibleAmount { get; set; }
        public float fSection80GGGrossAmount { get; set; }
        public float fSection80GGQualifyingAmount { get; set; }
        public float fSection80GGDeductibleAmount { get; set; }
        public float fSection80UGrossAmount { get; set; }
        public float fSection80UQualifyingAmount { get; set; }
        public float fSection80UDeductibleAmount { get; set; }
        public float fSection80DDGrossAmount { get; set; }
        public float fSection80DDQualifyingAmount { get; set; }
        public float fSection80DDDeductibleAmount { get; set; }
        public float fSection80DGrossAmount { get; set; }
        public float fSection80DQualifyingAmount { get; set; }
        public float fSection80DDeductibleAmount { get; set; }
        public float fSection80DDBGrossAmount { get; set; }
        public float fSection80DDBQualifyingAmount { get; set; }
        public float fSection80DDBDeductibleAmount { get; set; }
        public float fSection80TTAGrossAmount { get; set; }
        public float fSection80TTAQualifyingAmount { get; set; }
        public float fSection80TTADeductibleAmount { get; set; }
        public float fSection80CCGGrossAmount { get; set; }
        public float fSection80CCGQualifyingAmount { get; set; }
        public float fSection80CCGDeductibleAmount { get; set; }

        public Form16OtherSection_DetailsDS()
        {
        }
    }
    /// <summary>
    /// Represents a deposit made by book entry. Every field is a string, including the serial
    /// number, amount and date, so no numeric or date parsing happens here and any format the
    /// caller writes is kept as is. The challan class below stores its serial number and amount as
    /// numbers instead.
    /// </summary>
    public class Form16TaxDepositedThroughBook_DetailsDS
    {
        public string iSNo { get; set; }
        public string fTaxDeposited { get; set; }
        public string sReceiptNumber { get; set; }
        public string sDDOSerialNumber { get; set; }
        public string iTaxDepositedDate { get; set; }
        public string sFormStatus { get; set; }

        public Form16TaxDepositedThroughBook_DetailsDS()
        {
        }
    }
    /// <summary>
    /// Represents a deposit made by challan, with the serial number as int and the amount as
    /// double. The deposit date and status stay strings, so their format is whatever the caller
    /// supplies.
    /// </summary>
    public class Form16TaxDepositedThroughChallan_DetailsDS
    {
        public int iSNo { get; set; }
        public double fTaxDeposited { get; set; }
        public string sBankBSRCode { get; set; }
        public string sDepositedDate { get; set; }
        public string sChallanSerialNumber { get; set; }
        public string sOLTSStaus { get; set; }

        public Form16TaxDepositedThroughChallan_DetailsDS()
        {
        }
    }
}
