/*
 * Response that returns JobDescriptionDS as a list in a public field, unlike the single object in
 * the request, plus qualification, skill and question bank detail lists exposed as properties. All
 * four start null.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class JobDescriptionResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public List<JobDescriptionDS> JobDescriptionDS;
        public List<JobQualificationDetailsDS> jobQualificationDetailsList { get; set; }
        public List<JobSkillDetailsDS> jobSkillDetailsList { get; set; }
        public List<JobQuestionBankDetailsDS> jobQuestionBankDetailsList { get; set; }
    }
}
