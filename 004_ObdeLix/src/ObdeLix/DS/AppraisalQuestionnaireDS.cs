/*
 * Links an appraisal level to a questionnaire, with an int flag marking it read-only; it holds
 * data only and is built either empty or from all three values.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class AppraisalQuestionnaireDS : Infrastructure.EntityBase
    {
        public AppraisalQuestionnaireDS()
        {

        }
        public AppraisalQuestionnaireDS(int iLevelId, int iQuestionnaireId, int iReadOnly)
        {
            this.iLevelId = iLevelId;
            this.iQuestionnaireId = iQuestionnaireId;
            this.iReadOnly = iReadOnly;
        }

        public int iLevelId { get; set; }
        public int iQuestionnaireId { get; set; }
        public int iReadOnly { get; set; }
        public int iVersion { get; set; }
    }
}
