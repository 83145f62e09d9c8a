/*
 * Holds one employee's leaving-service details, all as strings. Through lstPFForm10DS, which the
 * constructor sets to an empty list, one instance can also carry a list of such rows.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace ObdeLix.DS
{
    public class PFForm10DS
    {
        public PFForm10DS()
        {
            lstPFForm10DS = new List<PFForm10DS>();
        }
        public List<PFForm10DS> lstPFForm10DS { get; set; }

        public String sAccountNumber { get; set; }

        public String sEmployeeName { get; set; }

        public String sParentName { get; set; }

        public String dLeavingServiceDate { get; set; }

        public String sReasonforLeaving { get; set; }

        public String sRemarks { get; set; }

        public String sGender { get; set; }
    }
}
