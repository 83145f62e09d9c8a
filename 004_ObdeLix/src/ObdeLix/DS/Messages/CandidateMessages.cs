/*
 * Request and response types for candidates. The request carries one candidate. The response
 * returns either a list or a single candidate, an employee id, and separate lists of reference,
 * education, employment history, skills and comment rows.
 */
using ObdeLix.DS;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class CandidateRequestMessage : RequestMessage
    {
        public CandidateDS candidateDS { get; set; }
    }

    public class CandidateResponseMessage : ResponseMessage
    {
        public List<CandidateDS> lstCandidateDS { get; set; }
        public CandidateDS candidateDS { get; set; }
        /// <summary>
        /// These detail lists are public fields that start as null. They stay null unless assigned,
        /// so readers must check before iterating.
        /// </summary>
        public List<CandidateReference_DetailsDS> candidateReference_DetailsDSJSON = null;
        public List<CandidateEducation_DetailsDS> candidateEducation_DetailsDSJSON = null;
        public List<CandidateEmploymentHistory_DetailsDS> candidateEmploymentHistory_DetailsDSJSON = null;
        public List<CandidateProffessionalSkills_DetailsDS> candidateProffessionalSkills_DetailsDSJSON = null;
        public List<CandidateComments_DetailsDS> candidateComments_DetailsDSJSON = null;
        public int iEmpId { get; set; }
    }
}
