/*
 * Request and response types for annual leave. The request carries the leave object and a preview
 * flag. The response returns the object plus month lists, frequency periods, a string payload,
 * date values and an AnnualPayrollData holding three payroll lists.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AnnualLeaveRequestMessage : RequestMessage
    {
        public AnnualLeaveDS annualLeaveDs { get; set; }

        public bool bIsPreview { get; set; }
        
    }
    public class AnnualLeaveResponseMessage : ResponseMessage
    {
        public List<ValueNamePair> months { get; set; }
        public AnnualLeaveDS annualLeaveDS { get; set; }

        public List<Dictionary<string, string>> FrequencyPeriods;

        public string strData { get; set; }

        public AnnualPayrollData annualPayrollData { get; set; }

        public long[] SelectedDates;
        public List<long> lstDates;
                
    }

    public class AnnualPayrollData
    {
        public List<PayrollData> WorkedpayrollDatalst;
        public List<PayrollData> SalarypayrollDatalst;
        public List<PayrollData> NoticepayrollDatalst;

        /// <summary>
        /// Creates all three lists empty, so callers can add rows straight away without a null
        /// check.
        /// </summary>
        public AnnualPayrollData()
        {
            WorkedpayrollDatalst = new List<PayrollData>();
            SalarypayrollDatalst = new List<PayrollData>();
            NoticepayrollDatalst = new List<PayrollData>();
        }

    }

}
