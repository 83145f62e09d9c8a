/*
 * Two serializable data holders for TDS challan records. ETDSChallanDS carries a stored challan:
 * its dates, bank and cheque details, and the TDS amount split into surcharge, education cess,
 * interest and penalty. ETDSChallanGenerationDS carries the inputs for generating a challan over a
 * from–to date range with its bank and cheque details. Neither type computes anything, and no
 * constructor sets iVersion, so it stays 0.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class ETDSChallanDS : EntityBase
    {
        public ETDSChallanDS()
        {

        }

        /// <summary>
        /// Copies each of the seventeen arguments into the property of the same name. Nothing
        /// checks that iTDSFromDate comes before iTDSToDate or that the amounts are positive, and
        /// the amount parts are never added up here.
        /// </summary>
        public ETDSChallanDS(int iETDSChallanId, string sChallanSNo, long iDateOfChallan, long iDate,
            int iAssesmentYearId, long iTDSFromDate, long iTDSToDate, int iBankId, string sChequeNo,
            long iChequeDate, string sDrawnOn, double fTDSAmount, double fSurcharge, double fEducationCess,
            double fInterest, double fPenalty, int iStatus)
        {
            this.iETDSChallanId = iETDSChallanId;
            this.sChallanSNo = sChallanSNo;
            this.iDateOfChallan = iDateOfChallan;
            this.iDate = iDate;
            this.iAssesmentYearId = iAssesmentYearId;
            this.iTDSFromDate = iTDSFromDate;
            this.iTDSToDate = iTDSToDate;
            this.iBankId = iBankId;
            this.sChequeNo = sChequeNo;
            this.iChequeDate = iChequeDate;
            this.sDrawnOn = sDrawnOn;
            this.fTDSAmount = fTDSAmount;
            this.fSurcharge = fSurcharge;
            this.fEducationCess = fEducationCess;
            this.fInterest = fInterest;
            this.fPenalty = fPenalty;
            this.iStatus = iStatus;
        }

        public int iETDSChallanId { get; set; }
        public string sChallanSNo { get; set; }
        /// <summary>
        /// Every date in this type is a long, not a DateTime, and the class stores it without
        /// reading or converting it.
        /// </summary>
        public long iDateOfChallan { get; set; }
        public long iDate { get; set; }
        public int iAssesmentYearId { get; set; }
        public long iTDSFromDate { get; set; }
        public long iTDSToDate { get; set; }
        public int iBankId { get; set; }
        public string sChequeNo { get; set; }
        public long iChequeDate { get; set; }
        public string sDrawnOn { get; set; }
        public double fTDSAmount { get; set; }
        public double fSurcharge { get; set; }
        public double fEducationCess { get; set; }
        public double fInterest { get; set; }
        public double fPenalty { get; set; }
        public int iStatus { get; set; }
        public int iVersion { get; set; }
    }

    [Serializable]
    public class ETDSChallanGenerationDS : IEntityBase
    {
        public ETDSChallanGenerationDS()
        {

        }

        /// <summary>
        /// The bank challan number is a long, but the bank code and cheque number are ints, so a
        /// cheque number must fit in the int range, at most 2,147,483,647.
        /// </summary>
        public ETDSChallanGenerationDS(int iTransId, long dFromDate, long dToDate, double fAmountOfTDSPass, long iBankChallanNumber,
            int iBankCode, int iCheckNumber, long dCheckDepositDate, string sDrawnOn)
        {
            this.iTransId = iTransId;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.fAmountOfTDSPass = fAmountOfTDSPass;
            this.iBankChallanNumber = iBankChallanNumber;
            this.iBankCode = iBankCode;
            this.iCheckNumber = iCheckNumber;
            this.dCheckDepositDate = dCheckDepositDate;
            this.sDrawnOn = sDrawnOn;
        }

        public int iTransId { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public double fAmountOfTDSPass { get; set; }
        public long iBankChallanNumber { get; set; }
        public int iBankCode { get; set; }
        public int iCheckNumber { get; set; }
        public long dCheckDepositDate { get; set; }
        public string sDrawnOn { get; set; }
        public int iVersion { get; set; }
    }
}
