/*
 * Serializable EntityBase record of one past job tied to iCandidateId. It holds from and to dates
 * as long values, organization, reporting person, address, zip code, phone, email, job title id,
 * starting and final salary, responsibilities, reason for leaving, a DocNo and a deleted flag.
 * CandidateDS keeps a list of these.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class CandidateEmploymentHistory_DetailsDS : EntityBase
    {
        public CandidateEmploymentHistory_DetailsDS()
        {
        }

        /// <summary>
        /// Copies all seventeen arguments. DocNo comes before bIsDeleted here, the reverse of the
        /// CandidateComments_DetailsDS and CandidateEducation_DetailsDS constructors, so positional
        /// calls must follow this order; because the types differ, a swap fails to compile.
        /// </summary>
        public CandidateEmploymentHistory_DetailsDS(int iBodyId, int iCandidateId, long dFromDate, long dToDate, string sOrganization, string sReportingPerson, string sEmpHistAddress, long iEmpHistZipCode, string iEmpHistPhoneNo, string sEmpHistEmail, int iEmphistJobTitle, decimal fStartingSalary, decimal fFinalSalary, string sResponsibilities, string sReasonForLeaving, string DocNo,Boolean bIsDeleted)
        {
            this.iBodyId = iBodyId;
            this.iCandidateId = iCandidateId;
            // Not compared with dToDate, so any pair of long values is accepted, including one
            // where the start is later than the end.
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.sOrganization = sOrganization;
            this.sReportingPerson = sReportingPerson;
            this.sEmpHistAddress = sEmpHistAddress;
            this.iEmpHistZipCode = iEmpHistZipCode;
            this.iEmpHistPhoneNo = iEmpHistPhoneNo;
            this.sEmpHistEmail = sEmpHistEmail;
            this.iEmphistJobTitle = iEmphistJobTitle;
            this.fStartingSalary = fStartingSalary;
            this.fFinalSalary = fFinalSalary;
            this.sResponsibilities = sResponsibilities;
            this.sReasonForLeaving = sReasonForLeaving;
            this.DocNo = DocNo;
            this.bIsDeleted = bIsDeleted;
        }

        /// <summary>
        /// Unlike the other candidate detail records, this type declares no iVersion.
        /// </summary>
        public int iBodyId { get; set; }
        public int iCandidateId { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public string sOrganization { get; set; }
        public string sReportingPerson { get; set; }
        public string sEmpHistAddress { get; set; }
        public long iEmpHistZipCode { get; set; }
        public string iEmpHistPhoneNo { get; set; }
        public string sEmpHistEmail { get; set; }
        public int iEmphistJobTitle { get; set; }
        /// <summary>
        /// Declared as decimal, so an amount such as 1234.56 is held exactly with no binary
        /// rounding.
        /// </summary>
        public decimal fStartingSalary { get; set; }
        public decimal fFinalSalary { get; set; }
        public string sResponsibilities { get; set; }
        public string sReasonForLeaving { get; set; }
        public Boolean bIsDeleted { get; set; }
        public string DocNo { get; set; }
    }
}
