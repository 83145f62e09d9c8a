/*
 * Holds one job opening header together with its position detail rows, an approver list and
 * shortlisted-candidate details. It derives from EntityBase and has no logic beyond storing
 * values.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;


namespace ObdeLix.DS
{
    public class JobOpeningsDS : EntityBase
    {
        #region Constructor

        /// <summary>
        /// Leaves jobopeningsDetaildList, nextToApprove and lstShortlistLeftDetailDS null, so code
        /// using this constructor must create a list before adding to it.
        /// </summary>
        public JobOpeningsDS()
        {
        }

        /// <summary>
        /// Copies every argument and creates empty detail and approver lists. iVersion,
        /// iNextToApprove, bIsActive, bShowinCareerPage and lstShortlistLeftDetailDS are not set
        /// here, so they stay 0 or null.
        /// </summary>
        public JobOpeningsDS(int iTransId, string sName, string sDescription, long iCreatedDate, string sDocumentNo, long iDate,
            int iDepartment, string sObjectives, long iNeededBy, int iJobTitle, bool iIsPlanned, int iStatus, long iRequirementStartDate,
            long iRequirementEndDate, int iDuration, int iOverDueDays, int iApprovalStatus, string sJobOpeningName, string sPositionName,
            int iType, double fBalanceBudget)
        {
            this.iTransId = iTransId;
            this.sName = sName;
            this.sDescription = sDescription;
            this.iCreatedDate = iCreatedDate;
            this.sDocumentNo = sDocumentNo;
            this.iDate = iDate;
            this.iDepartment = iDepartment;
            this.sObjectives = sObjectives;
            this.iNeededBy = iNeededBy;
            this.iJobTitle = iJobTitle;
            this.iIsPlanned = iIsPlanned;
            this.iStatus = iStatus;
            this.iRequirementStartDate = iRequirementStartDate;
            this.iRequirementEndDate = iRequirementEndDate;
            this.iDuration = iDuration;
            this.iOverDueDays = iOverDueDays;
            this.iApprovalStatus = iApprovalStatus;
            this.sJobOpeningName = sJobOpeningName;
            this.sPositionName = sPositionName;
            this.nextToApprove = new List<string>();
            this.jobopeningsDetaildList = new List<JobOpeningsDetailsDS>();
            this.iType = iType;
            this.fBalanceBudget = fBalanceBudget;
        }

        #endregion

        #region Public Properties

        public Int32 iTransId { get; set; }
        public String sName { get; set; }
        public String sDescription { get; set; }
        /// <summary>
        /// The created, document, needed-by and requirement dates are all Int64 values.
        /// </summary>
        public Int64 iCreatedDate { get; set; }
        public String sDocumentNo { get; set; }
        public Int64 iDate { get; set; }
        public Int32 iDepartment { get; set; }
        public String sObjectives { get; set; }
        public Int64 iNeededBy { get; set; }
        public Int32 iJobTitle { get; set; }
        /// <summary>
        /// This is Boolean despite the i prefix, while bIsActive and bShowinCareerPage below are
        /// ints.
        /// </summary>
        public Boolean iIsPlanned { get; set; }
        public Int32 iStatus { get; set; }
        public Int64 iRequirementStartDate { get; set; }
        public Int64 iRequirementEndDate { get; set; }
        public Int32 iDuration { get; set; }
        public Int32 iOverDueDays { get; set; }
        public Int32 iVersion { get; set; }
        public Int32 iApprovalStatus { get; set; }
        /// <summary>
        /// A single int kept separately from the nextToApprove string list; neither is derived from
        /// the other here.
        /// </summary>
        public Int32 iNextToApprove { get; set; }
        public string sJobOpeningName { get; set; }
        public string sPositionName { get; set; }
        public int iType { get; set; }
        public int bIsActive { get; set; }
        public int bShowinCareerPage { get; set; }
        public double fBalanceBudget { get; set; }

        public List<JobOpeningsDetailsDS> jobopeningsDetaildList { get; set; }
        public List<string> nextToApprove { get; set; }

        //for getting details of shortlisted candidates
        public List<ShortlistLeftDetailDS> lstShortlistLeftDetailDS { get; set; }
        #endregion

    }
}
