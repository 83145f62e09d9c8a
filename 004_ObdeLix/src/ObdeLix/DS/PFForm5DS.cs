/*
 * Holds one employee's personal, address, bank and fund-joining fields, mostly as strings.
 * lstPFForm5DS is set to an empty list by the constructor, so one instance can also carry a list
 * of such rows.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace ObdeLix.DS
{
    public class PFForm5DS
    {
        public PFForm5DS()
        {
            lstPFForm5DS = new List<PFForm5DS>();
        }
        public List<PFForm5DS> lstPFForm5DS { get; set; }

        public String sAccountNumber { get; set; }

        public String sEmployeeName { get; set; }

        public String sParentName { get; set; }

        /// <summary>
        /// Despite the d prefix, dDateofBirth, dDojEPF and dDojEPS are strings, while
        /// dFundJoiningDate, dTotalFundJoiningPeriod and dDueMonth are Int64.
        /// </summary>
        public String dDateofBirth { get; set; }

        public String sGenderName { get; set; }

        public Int64 dFundJoiningDate { get; set; }

        public Int64 dTotalFundJoiningPeriod { get; set; }

        public String sRemarks { get; set; }

        public String sCity { get; set; }

        public String sMemberId { get; set; }

        public String sDisabledFlag { get; set; }

        public Int64 dDueMonth { get; set; }

        public String dDojEPF { get; set; }

        public String dDojEPS { get; set; }

        public String sBranchName { get; set; }

        public String sBankName { get; set; }

        public String sAddress1 { get; set; }

        public String sAddress2 { get; set; }

        public String sDistrict { get; set; }

        public String sState { get; set; }

        public int iPinNo { get; set; }

        public String sWorkerFlag { get; set; }

        public Int64 iPastService { get; set; }

        /// <summary>
        /// The mobile number exists both as Int64 and as the string sMobileNumber. As an Int64 any
        /// leading zero is lost, and only the string form keeps it.
        /// </summary>
        public Int64 iMobileNumber { get; set; }
        public String sFatherFlag { get; set; }
        public String sMaritalStatusFlag { get; set; }
        public String sMobileNumber { get; set; }
        public String sPinZipCode { get; set; }
    }
}
