/*
 * Holds an arrears transaction: document number and date, a from-to period, pay group and
 * frequency period, type, and lists of employee detail rows and of included, earning and deduction
 * components.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class ArrearsDS : IEntityBase
    {
        /// <summary>
        /// Both constructors create the detail list and the three component lists, so these are not
        /// null after construction, but the three MonthlyInput lists are created by neither and
        /// stay null.
        /// </summary>
        public ArrearsDS()
        {
            arrears_DetailsDS = new List<Arrears_DetailsDS>();
            arrears_ComponentsDS = new List<Arrears_ComponentsDS>();
            arrears_EarningsDS = new List<Arrears_ComponentsDS>();
            arrears_DeductionsDS = new List<Arrears_ComponentsDS>();
        }
        /// <summary>
        /// iArrearRefType and iVersion are not set here and stay 0.
        /// </summary>
        public ArrearsDS(int iTransId, string sDocNo, long dDate, long dFromDate, long dToDate, string sDescription, int iArrearType, string iPayGroupId, string iPayFrequencyPeriod)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.sDescription = sDescription;
            this.iArrearType = iArrearType;
            this.iPayGroupId = iPayGroupId;
            this.iPayFrequencyPeriod = iPayFrequencyPeriod;
            arrears_DetailsDS = new List<Arrears_DetailsDS>();
            arrears_ComponentsDS = new List<Arrears_ComponentsDS>();
            arrears_EarningsDS = new List<Arrears_ComponentsDS>();
            arrears_DeductionsDS = new List<Arrears_ComponentsDS>();
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        
        /// <summary>
        /// Kept as longs; the order of dFromDate and dToDate is not checked in this class.
        /// </summary>
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public string sDescription { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// Both ids here are strings despite the i prefix.
        /// </summary>
        public string iPayGroupId { get; set; }
        public string iPayFrequencyPeriod { get; set; }
        public int iArrearType { get; set; }
        public int iArrearRefType { get; set; }
        public List<Arrears_DetailsDS> arrears_DetailsDS { get; set; }
        /// <summary>
        /// Components, earnings and deductions share one element type; nothing here keeps an entry
        /// out of more than one list.
        /// </summary>
        public List<Arrears_ComponentsDS> arrears_ComponentsDS { get; set; }
        public List<Arrears_ComponentsDS> arrears_EarningsDS { get; set; }
        public List<Arrears_ComponentsDS> arrears_DeductionsDS { get; set; }
        public List<IdValuePair<Double>> MonthlyInputList { get; set; }
        public List<IdValuePair<string>> MonthlyInputRemarksList { get; set; }
        public List<IdValuePair<int>> MonthlyInputIDList { get; set; }
       
    }
}
