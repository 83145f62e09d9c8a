/*
 * Holds dashboard rows and chart series as plain settable values, with no logic.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
namespace ObdeLix.DS
{
	public class DashboardDS : EntityBase
   {

        public DashboardDS()
        {

        }
        public DashboardDS(string sName,string sCode)
        {
           


        }
        public string sName { get; set; }
        public int iValue { get; set; }
        public String sQuestionnaire { get; set; }
        public String sQuestion { get; set; }
        public int iQuestionnaireId { get; set; }
        public int iQuestionId { get; set; }
        public decimal dScore { get; set; }
        public int iFlowDoc { get; set; }
        public int iModuleId { get; set; }
        public int id { get; set; }
        public int iEmpid { get; set; }
        public int iPresent { get; set; }
        public int iTotal { get; set; }
    }
    /// <summary>
    /// Uses public fields with no initializers, so all three lists are null until a caller assigns
    /// them.
    /// </summary>
    public class  GraphSeriesData
    {
        public List<string> PayPeriod;
        public List<string> PayComponents;
        /// <summary>
        /// Each entry is an untyped object array. Nothing here checks its length against PayPeriod
        /// or PayComponents.
        /// </summary>
        public List<Object[]> Data;
    }

}
