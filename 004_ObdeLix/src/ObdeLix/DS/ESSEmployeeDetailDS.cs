/*
 * Holds an employee's self-service profile: identity and role, job data, salary, passport and visa
 * data, and two separate sets of address and phone details. Date fields such as dDateOfJoining are
 * stored as strings, so any parsing or formatting happens in the code that fills or reads them.
 */
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;
 
namespace ObdeLix.DS
{
    public class EssEmployeeDetailDS : EntityBase
    {
      #region Constructor
        public EssEmployeeDetailDS()
        { }
        /// <summary>
        /// Fills only the five identity fields, and every other property stays null or 0 until it
        /// is set. This constructor sets sDesignationName; sDesignation is a separate property that
        /// it leaves null.
        /// </summary>
        public EssEmployeeDetailDS(int iUserId, string sUserName, string sCode, string sDesignationName, string sRoleName)
        {
            this.iUserId = iUserId;
            this.sUserName = sUserName;
            this.sCode = sCode;
            this.sDesignationName = sDesignationName;
            this.sRoleName = sRoleName;
        }
        #endregion

        public int iUserId { get; set; }
        public string sUserName { get; set; }
        public string sCode { get; set; }
        public string sRoleName { get; set; }
        public int iVersion { get; set; }

        public string sDesignationName { get; set; }

        public string dDateOfJoining { get; set; }

        public int iEmpId { get; set; }

        public string sDepartment { get; set; }

        public float fBasicSalary { get; set; }

        public string sDesignation { get; set; }

        public string dDateOfBirth { get; set; }

        public string sPassportNo { get; set; }

        public string dPassportExpiry { get; set; }

        public string sVisaNo { get; set; }

        public string dVisaExpiry { get; set; }

        public string sAddress { get; set; }

        public string sCity { get; set; }

        public string sPinCode { get; set; }

        public string sPhoneNo { get; set; }

        public string sMobileNo { get; set; }

        public string sEmail { get; set; }

        public string sPAddress { get; set; }

        public string sPCity { get; set; }

        public string sPPinCode { get; set; }

        public string sPPhoneNo { get; set; }
    }
}
