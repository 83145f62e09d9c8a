/*
 * Plain data object for one row of earning details. It holds person, agent, sponsor and bank
 * identifiers with their names, a component, a date range, worked days, an LOP value, and fixed
 * and variable earnings. It contains no logic, so any rules about these values live in the code
 * that fills it.
 */
namespace ObdeLix.DS
{
    public class WPS_Earning_DetailsDS
    {
        public int iPersonId { get; set; }
        public int iAgentId { get; set; }
        public string sPerson { get; set; }
        public string sAgent { get; set; }
        public int iSequenceId { get; set; }
        public int iComponentId { get; set; }
        public string sName { get; set; }
        public int iType { get; set; }
        /// <summary>
        /// Both dates are long values rather than DateTime; their meaning is set by the code that
        /// fills the row.
        /// </summary>
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public int iEmployeeAccount { get; set; }
        /// <summary>
        /// Day counts and amounts are float, so fractional days such as 0.5 fit, but amounts carry
        /// single-precision rounding.
        /// </summary>
        public float fWorkedDays { get; set; }
        public float LOP { get; set; }
        public float fFixedEarning { get; set; }
        public float fVariableEarning { get; set; }
        public int iEmpId { get; set; }
        public int iESIEarDedId { get; set; }
        public int iESIDetailsId { get; set; }
        public int iSponsorId { get; set; }
        public string sSponsorName { get; set; }
        public string sEstablishmentNumber { get; set; }
        public string sBankCode { get; set; }
        public string sReferenceNumber { get; set; }
        public string sAccountNumber { get; set; }
        public int iComponentType { get; set; }

    }
}
