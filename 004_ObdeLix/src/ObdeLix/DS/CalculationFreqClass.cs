/*
 * Holds a fixed list of calculation-frequency labels as plain strings. The constructor fills it,
 * so each new instance starts with the same 13 entries in the same order.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class CalculationFreqClass
    {
        public List<string> CalculationFreqList { get; set; }
        /// <summary>
        /// Entries carry no numeric codes. The list is a settable, mutable property, so edits made
        /// through one instance stay on that instance only.
        /// </summary>
        public CalculationFreqClass()
        {
            CalculationFreqList = new List<string>();
            CalculationFreqList.Add("Weekly");
            CalculationFreqList.Add("FortNightly");
            CalculationFreqList.Add("Monthly");
            CalculationFreqList.Add("SelectedMonths");
            CalculationFreqList.Add("Halfyearly");
            CalculationFreqList.Add("Annually");
            CalculationFreqList.Add("Quarterly");
            CalculationFreqList.Add("OnResignation");
            CalculationFreqList.Add("OnTermination");
            CalculationFreqList.Add("Quarter");
            CalculationFreqList.Add("HalfYear");
            CalculationFreqList.Add("Annual");
            CalculationFreqList.Add("NoOfMonths");
        }
    }
}
