/*
 * NONE is 0; the others equal PayScreens questionnaire ids, for example ONLINEEXAM and
 * ONLINEEXAMQUESTIONNAIRES are both 9098.
 */
namespace ObdeLix.DS
{
    public enum QuestionnaireModuleTypes
    {
        NONE,
        ONLINEEXAM = 9098,
        RECRUITMENT = 9094,
        APPRAISAL = 9095,
        GOALSHEET = 9096
    }
}
