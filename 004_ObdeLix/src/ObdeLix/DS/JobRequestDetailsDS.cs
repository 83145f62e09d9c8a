/*
 * Holds one line of a job request, linked to the request by iJobRequestId. It gives a position, a
 * reporting person, an iRequired integer, a requirement start date as a long, and integer
 * references for nationality, qualification and skills.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class JobRequestDetailsDS : EntityBase
    {
        public JobRequestDetailsDS()
        {
        }

        /// <summary>
        /// Each argument goes to the property of the same name, in a slightly different order that
        /// has no effect, and iVersion is left at 0.
        /// </summary>
        public JobRequestDetailsDS(int iBodyId, int iJobRequestId, int iPosition, int iReportingPerson, int iRequired, long iRequirementStartDate, int iNationality, int iQualification, int iSkills)
        {
            this.iBodyId= iBodyId;
            this.iJobRequestId= iJobRequestId;
            this.iPosition= iPosition;
            this.iReportingPerson= iReportingPerson;
            this.iRequired= iRequired;
            this.iRequirementStartDate= iRequirementStartDate;
            this.iSkills= iSkills;
            this.iNationality = iNationality;
            this.iQualification = iQualification;
        }

        public int iBodyId { get; set; }
        public int iJobRequestId { get; set; }
        public int iPosition { get; set; }
        public int iReportingPerson { get; set; }
        public int iRequired { get; set; }
        public long iRequirementStartDate { get; set; }
        public int iNationality { get; set; }
        public int iQualification { get; set; }
        public int iSkills { get; set; }
        

        public int iVersion { get; set; }
    }
}
