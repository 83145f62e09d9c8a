using System.Collections.Generic;

namespace ObdeLix.DS
{
    /// <summary>
    /// One entry in the organisation chart, with its level in the hierarchy.
    /// </summary>
    public class OrgProfileDs
    {
        /// <summary>
        /// Gets or sets the EmpId
        /// </summary>
        public int iEmpId { get; set; }

        /// <summary>
        /// Gets or sets the value of iLevel
        /// </summary>
        public int iLevel { get; set; }

        /// <summary>
        /// Gets or sets the value of sDescription
        /// </summary>
        public string sDescription { get; set; }

        /// <summary>
        /// A string flag rather than a bool.
        /// </summary>
        public string IsLoginEmp { get; set; }

        /// <summary>
        /// The level of the logged-in employee, used alongside iLevel.
        /// </summary>
        public int LoginEmpLevel { get; set; }


        /// <summary>
        /// The list is created here, so callers can add chart fields without a null check.
        /// </summary>
        public OrgProfileDs()
        {
            lstESSOrganizationChartFileds = new List<ESSOrganizationChartFileds>();
        }

        public List<ESSOrganizationChartFileds> lstESSOrganizationChartFileds { get; set; }
    }
}
