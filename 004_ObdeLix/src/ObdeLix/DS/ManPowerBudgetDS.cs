/*
 * Describes a manpower budget: a header with a period, accounts and tag ids, detail rows of
 * name/value pairs with a budget amount, and a separate per-grade BudgetValue record.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using System.Data;

namespace ObdeLix.DS
{
    [Serializable]
    public class ManpowerBudgetDS : EntityBase
    {
        //pub Variables
        public int iTransId { get; set; }
        public string sDocumentNo { get; set; }
        public string sName { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public int iAccounts { get; set; }
        public string sAccounts { get; set; }
        public List<long> lstTags { get; set; }
        public DataTable dtBudgetDetailSrc { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }

        public List<BudgetDetailData> lstBudgetDetailData { get; set; }

        /// <summary>
        /// Creates the detail and tag lists, but dtBudgetDetailSrc is not created and stays null
        /// until set.
        /// </summary>
        public ManpowerBudgetDS()
        {
            lstBudgetDetailData = new List<BudgetDetailData>();
            lstTags = new List<long>();

        }

    }
    public class BudgetDetailData
    {
        public List<ValueNamePair> lstValueNamePair { get; set; }
        public double BudgetValue { get; set; }
        public int bIsDeleted { get; set; }

        public BudgetDetailData()
        {
            lstValueNamePair = new List<ValueNamePair>();
        }
    }
    /// <summary>
    /// Uses decimal amounts and a bool flag. Its name matches BudgetDetailData's double BudgetValue
    /// property, which is a separate member.
    /// </summary>
    public class BudgetValue
    {
        public int iTransId { get; set; }
        public decimal iBudgetValue { get; set; }
        public decimal iActualValue { get; set; }
        public int iGradeId { get; set; }
        public string sGrade { get; set; }
        public decimal fTurnoverRate { get; set; }
        public bool bMonthlyManpowerPlaning { get; set; }
    }
}
