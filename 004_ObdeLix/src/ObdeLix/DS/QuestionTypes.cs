/*
 * Implicit values 0 to 8 that line up one for one with QuestionType, so a cast through int maps
 * between the two enums.
 */
namespace ObdeLix.DS
{
    public enum QuestionTypes
    {
        NONE,
        MULTIPLECHOICESINGLEANSWER,
        MULTIPLECHOICEMULTIPLEANSWER,
        TRUEFALSE,
        SCALEBASED,
        GRADEBASED,
        DESCRIPTIVE,
        AUTOMATICANSWER,
        VALUETYPE
    }
}
