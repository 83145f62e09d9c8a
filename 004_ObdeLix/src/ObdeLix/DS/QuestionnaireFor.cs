/*
 * Questionnaire purposes numbered 1 to 8, so the default value 0 is not a member.
 */
namespace ObdeLix.DS
{
    public enum QuestionnaireFor
    {
        RecruitmentOnlineExam=1,
        RecruitmentInterview=2,
        Training=3,
        Appraisal=4,
        ExitInterview=5,
        GOALSHEET=6,
        TrainingEvalution = 7,
        ProbationEvalution=8
    }
}
