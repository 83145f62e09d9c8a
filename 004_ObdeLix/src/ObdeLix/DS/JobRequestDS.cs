/*
 * Represents a job request. Its header holds a document number, dates stored as long values, a
 * department, objectives, a needed-by date, a job title, a planned flag, a status and an approval
 * status. It owns a list of JobRequestDetailsDS rows that describe the positions asked for.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class JobRequestDS : EntityBase
    {
        public JobRequestDS()
        {
        }

        public JobRequestDS(int iTransId, string sName, string sDescription, long iCreatedDate, string sDocumentNo, long iDate, int iDepartment, string sObjectives, long iNeededBy, int iJobTitle, bool iIsPlanned,int iStatus,int iApprovalStatus)
        {
            this.iTransId= iTransId;
            this.sName= sName;
            this.sDescription= sDescription;
            this.iCreatedDate= iCreatedDate;
            this.sDocumentNo= sDocumentNo;
            this.iDate= iDate;
            this.iDepartment= iDepartment;
            this.sObjectives= sObjectives;
            this.iNeededBy= iNeededBy;
            this.iJobTitle= iJobTitle;
            this.iIsPlanned= iIsPlanned;
            this.iStatus = iStatus;
            this.iApprovalStatus = iApprovalStatus;
            // Only this constructor creates the detail list, so the parameterless constructor
            // leaves jobrequestDetailsList null.
            this.jobrequestDetailsList = new List<JobRequestDetailsDS>();
        }

        public int iTransId { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public long iCreatedDate { get; set; }
        public string sDocumentNo { get; set; }
        public long iDate { get; set; }
        public int iDepartment { get; set; }
        public string sObjectives { get; set; }
        public long iNeededBy { get; set; }
        public int iJobTitle { get; set; }
        /// <summary>
        /// Despite the i prefix this is a bool, set straight from the constructor's bool parameter.
        /// </summary>
        public bool iIsPlanned { get; set; }
        public int iStatus { get; set; }
        /// <summary>
        /// iVersion is not a constructor parameter and stays 0 until assigned.
        /// </summary>
        public int iVersion { get; set; }
        public int iApprovalStatus { get; set; }
        

        public List<JobRequestDetailsDS> jobrequestDetailsList { get; set; }
    }
}
