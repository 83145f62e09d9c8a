/*
 * Gathers what a Form 24Q output needs: year strings, statement and receipt values, company
 * details, TDS challan rows, per-challan summaries with employee rows, and annexure rows. Challan
 * totals are read-only properties recomputed on every read from the stored parts. The employee-row
 * and annexure classes store amounts as strings. They derive further columns by parsing those
 * strings with Helper.GetDobuleValue, adding or subtracting the results, and turning the answer
 * back into text with Helper.GetStringValue. Some derived columns read other derived columns, so a
 * change to one stored string flows through the chain on the next read.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class IncomeTax24QDS
    {
        /// <summary>
        /// Creates every list empty, plus a company-details object whose sTAN and sPAN default to
        /// the text TANAPPLIED and PANAPPLIED. It also sets Statement to NO and Receipt to empty,
        /// so these fields are not null on a new object unless reassigned.
        /// </summary>
        public IncomeTax24QDS()
        {
            lstTDSChallanDetDS = new List<TDSChallanDetDS>();
            lstForm24QChallanDS = new List<Form24QChallanDS>();
            lstForm24QAnnexureIIDS = new List<Form24QAnnexureIIDS>();
            eTDSCompanyDetails = new ETDSCompanyDetails();

            eTDSCompanyDetails.sTAN = "TANAPPLIED";
            eTDSCompanyDetails.sPAN = "PANAPPLIED";

            Statement = "NO";
            Receipt = string.Empty;
        }

        public string FinYear { get; set; }
        public string AssessmentYear { get; set; }
        public string Statement { get; set; }
        public string Receipt { get; set; }

        public ETDSCompanyDetails eTDSCompanyDetails { get; set; }

        public List<TDSChallanDetDS> lstTDSChallanDetDS { get; set; }

        public List<Form24QChallanDS> lstForm24QChallanDS { get; set; }

        public List<Form24QAnnexureIIDS> lstForm24QAnnexureIIDS { get; set; }
    }

    public class TDSChallanDetDS
    {
        public int SrNo { get; set; }
        public double TDS { get; set; }
        public double Surcharge { get; set; }
        public double EduCess { get; set; }
        public double Interest { get; set; }
        public double Others { get; set; }
        /// <summary>
        /// Computed on each read and has no setter. It adds TDS, Surcharge, EduCess and Others but
        /// leaves out Interest. Example: TDS 1000, Surcharge 100, EduCess 30, Interest 50 and
        /// Others 20 give 1150.
        /// </summary>
        public double TotalTax { get { return TDS + Surcharge + EduCess + Others; } }
        public string ChequeNo { get; set; }
        public string BSRCode { get; set; }
        public string TaxDepositedDate { get; set; }
        public string ChallanNo { get; set; }
        public string ByBook { get; set; }
        public int iChallanId { get; set; }
    }

    public class Form24QChallanDS
    {
        public Form24QChallanDS()
        {
            lstForm24QEmpChallanDS = new List<Form24QEmpChallanDS>();
        }

        public int iChallanId { get; set; }
        public string BsrCode { get; set; }
        public string Employer { get; set; }
        public string TaxDepositedDate { get; set; }
        public string ChallSrNo { get; set; }
        public string Section { get; set; }
        public double TotalTDS { get; set; }
        public string TAN { get; set; }
        public double Interest { get; set; }
        public double Others { get; set; }
        /// <summary>
        /// Recomputed on each read as TotalTDS plus Interest plus Others. Unlike
        /// TDSChallanDetDS.TotalTax, Interest is included here, and the result is a string from
        /// Helper.GetStringValue.
        /// </summary>
        public string AboveTotal { get { return Helper.GetStringValue(TotalTDS + Interest + Others); } }

        public List<Form24QEmpChallanDS> lstForm24QEmpChallanDS { get; set; }
    }

    public class Form24QEmpChallanDS
    {
        public string Prop_313 { get; set; }
        public string Prop_314 { get; set; }
        public string Prop_315 { get; set; }
        public string Prop_316 { get; set; }
        public string Prop_317 { get; set; }
        public string Prop_318 { get; set; }
        public string Prop_319 { get; set; }
        public string Prop_320 { get; set; }
        public string Prop_321 { get; set; }
        /// <summary>
        /// The parsed sum of Prop_319, Prop_320 and Prop_321, turned back into text. It has no
        /// setter, so it always follows those three.
        /// </summary>
        public string Prop_322 { get { return Helper.GetStringValue(Helper.GetDobuleValue(Prop_319) + Helper.GetDobuleValue(Prop_320) + Helper.GetDobuleValue(Prop_321)); } }
        public string Prop_323 { get; set; }
        public string Prop_324 { get; set; }
        public string Prop_325 { get; set; }
        public string Prop_326 { get; set; }
    }

    public class Form24QAnnexureIIDS
    {
        public string Prop_327 { get; set; }
        public string Prop_328 { get; set; }
        public string Prop_329 { get; set; }
        public string Prop_330 { get; set; }
        public string Prop_331_1 { get; set; }
        public string Prop_331_2 { get; set; }
        public string Prop_332 { get; set; }
        public string Prop_333 { get; set; }
        /// <summary>
        /// Prop_332 minus Prop_333. For example, 500000 and 50000 give 450000, which Prop_336 then
        /// builds on.
        /// </summary>
        public string Prop_334 { get { return Helper.GetStringValue(Helper.GetDobuleValue(Prop_332) - Helper.GetDobuleValue(Prop_333)); } }
        public string Prop_335 { get; set; }
        /// <summary>
        /// Prop_334 plus Prop_335. Continuing the example, a Prop_335 of 10000 gives 460000.
        /// </summary>
        public string Prop_336 { get { return Helper.GetStringValue(Helper.GetDobuleValue(Prop_334) + Helper.GetDobuleValue(Prop_335)); } }
        public string Prop_337 { get; set; }
        public string Prop_338 { get; set; }
        /// <summary>
        /// Prop_337 plus Prop_338. For example, 100000 and 20000 give 120000.
        /// </summary>
        public string Prop_339 { get { return Helper.GetStringValue(Helper.GetDobuleValue(Prop_337) + Helper.GetDobuleValue(Prop_338)); } }
        /// <summary>
        /// Prop_336 minus Prop_339, both of them derived strings that are parsed again here. With
        /// the figures above, 460000 minus 120000 gives 340000.
        /// </summary>
        public string Prop_340 { get { return Helper.GetStringValue(Helper.GetDobuleValue(Prop_336) - Helper.GetDobuleValue(Prop_339)); } }
        public string Prop_341 { get; set; }
        public string Prop_342 { get; set; }
        public string Prop_343 { get; set; }
        public string Prop_344 { get; set; }
        /// <summary>
        /// The sum of the four stored strings Prop_341 to Prop_344.
        /// </summary>
        public string Prop_345 { get { return Helper.GetStringValue(Helper.GetDobuleValue(Prop_341) + Helper.GetDobuleValue(Prop_342) + Helper.GetDobuleValue(Prop_343) + Helper.GetDobuleValue(Prop_344)); } }
        public string Prop_346 { get; set; }
        /// <summary>
        /// Prop_345 minus Prop_346. For example, Prop_341 to Prop_344 of 30000, 3000, 900 and 0
        /// make 33900, and a Prop_346 of 10000 leaves 23900.
        /// </summary>
        public string Prop_347 { get { return Helper.GetStringValue(Helper.GetDobuleValue(Prop_345) - Helper.GetDobuleValue(Prop_346)); } }
    }
}
