/*
 * Input kinds numbered implicitly 0 to 5, with NONE as 0 and the default.
 */
namespace ObdeLix.DS
{
    public enum QuestionInputTypes
    {
        NONE,
        QUESTION,
        DESCRIPTION,
        ANSWER,
        CORRECTANSWERFEEDBACK,
        WRONGANSWERFEEDBACK
    }
}
