using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents request message for Paygroup.
    /// The one who Requests for Paygroup information should create object of this class,
    /// Fill in the data members and  send the object to the Facade handler(DSHandler). 
    /// </summary>
    public class PayGroupRequestMessage : RequestMessage
    {
        #region Data Members
        /// <summary>
        /// Paygroup record for the request; null unless the caller sets it.
        /// </summary>
        public PayGroupDS payGroup;
        public int iPayGroupId;
        public int iPayGroupDetailsId;
        public int EmpId;
        /// <summary>
        /// As-on date and pay date are both held as long; 0 when unset.
        /// </summary>
        public long AsOnDate;
        public long PayDate;
        public PayGroupLeafNodeDS paygroupInfo;
        /// <summary>
        /// The bLoad flags, including bloadEar, choose which component sets to load; each is false
        /// by default, so a set is not requested unless its flag is turned on.
        /// </summary>
        public bool bloadEar;
        public bool bLoadDed;
        public bool bLoadLoan;
        public bool bLoadLeave;
        public bool bLoadMI;
        public bool bLoadDI;
        public bool bLoadPayFrequency;
        public bool bLoadAirTicketPreference;
        /// <summary>
        /// Payroll records sent along with the paygroup request.
        /// </summary>
        public List<PayrollDS> payrollDataList;
        /// <summary>
        /// Leave template id; 0 when unset.
        /// </summary>
        public int iLeaveTemplate;
        #endregion
    }
}
