using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using System.Data;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents response message for payroll.
    /// After retrieval of data, The object of this class is created by the Facade(DSHandler) 
    /// respective paygroup Handler,Updates the Data member with actual response and returns to DBInterface 
    /// and M tier.
    /// </summary>
    public class PayrollResponseMessage : ResponseMessage
    {
        #region Data Members
        /// <summary>
        /// Payroll response, returning payroll records with their components, tags, a DataTable,
        /// paygroup info and preferences.
        /// </summary>
        public List<PayrollDS> payrollDSList;
        public List<ComponentsDS> payrollComponents;
        /// <summary>
        /// A single id-value pair of strings, not a list.
        /// </summary>
        public ObdeLix.DS.IdValuePair<String> Tags;
        public DataTable data;
        /// <summary>
        /// paygroup information
        /// </summary>
        public PayGroupLeafNodeDS paygroupInfo;

        /// <summary>
        /// preferences
        /// </summary>
        public PreferenceDS preferences;
        /// <summary>
        /// Earning, deduction and monthly input values as id-value pairs; null unless a handler
        /// fills them.
        /// </summary>
        public List<IdValuePair<double>> EarningValues;
        public List<IdValuePair<double>> DeductionValues;

        public List<IdValuePair<double>> MonthlyInputs;

        /// <summary>
        /// Payroll data rows returned together with the totals.
        /// </summary>
        public List<PayrollData> payrollDatalst;

        /// <summary>
        /// Earnings and deductions totals; both 0 when a handler does not set them.
        /// </summary>
        public double fTotalEarnings;
        public double fTotalDeductions;
        #endregion
    }
}
