/*
 * Groups public fields for one employee record: a status, day and leave counts, several float
 * figures, and lists of id/value pairs. Only the constructor runs code, and it pre-creates some of
 * those lists.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class EmpAttn
    {
        public EmpAttnStatus empAttnStatus;
        public double fEligibleDays;
        public string sName;
        public WorkingDaysDS workingDaysDetails;
        public double Leaves;
        public float SalProcessedLeaves;
        public float LOPDaysDuetoNotReturn;
        public float fOT;
        public float fWOT;
        public float fHOT;
        public List<IdValuePair<double>> monhtlyInputs;
        public List<IdValuePair<float>> LeaveApp;
        public List<IdValuePair<float>> LeaveEnch;
        public List<IdValuePair<float>> LoanApp;
        public List<LoanDetails> LoanInstDetails;
        public List<IdValuePair<int>> tagDetails;
        public List<LeaveEligibilityType> leaveEligibilityTypeList;

        /// <summary>
        /// Only monhtlyInputs, LeaveApp, LeaveEnch, LoanApp and tagDetails start as empty lists.
        /// LoanInstDetails, leaveEligibilityTypeList and workingDaysDetails stay null until a
        /// caller assigns them, so they must be set before they are read or added to.
        /// </summary>
        public EmpAttn()
        {
            monhtlyInputs = new List<IdValuePair<double>>();
            LeaveApp = new List<IdValuePair<float>>();
            LeaveEnch = new List<IdValuePair<float>>();
            LoanApp = new List<IdValuePair<float>>();
            tagDetails=new List<IdValuePair<int>>();
        }
    }
}
