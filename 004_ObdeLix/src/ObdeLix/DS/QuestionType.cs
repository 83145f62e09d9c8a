/*
 * Question kinds 0 to 8, matching the implicit values of QuestionTypes member for member and in
 * the same order.
 */
namespace ObdeLix.DS
{
    public enum QuestionType
    {
        NONE=0,
        MultipleChoiceSingleAnswer=1,
        MultipleChoiceMultipleAnswer=2,
        TrueorFalse=3,
        ScaleBased=4,
        GradeBased=5,
        Descriptive=6,
        AutomaticAnswer=7,
        ValueType=8
    }
}
