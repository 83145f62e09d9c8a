/*
 * NONE is 0; the other values equal PayScreens question ids, for example APPRAISAL and
 * APPRAISALQUESTIONS are both 9092.
 */
namespace ObdeLix.DS
{
    public enum QuestionModuleTypes
    {
        NONE,
        ONLINEEXAM = 9097,
        JOBRESPONSIBILITIES = 9090,
        RECRUITMENT = 9091,
        APPRAISAL = 9092,
        GOALSHEET = 9093,
    }
}
