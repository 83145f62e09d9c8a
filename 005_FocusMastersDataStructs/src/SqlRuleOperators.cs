/*
 * Lists rule comparison operators with no serialization attributes. From 6 to 13, each even value
 * is followed by its negated form, and Negation is 14.
 */
namespace Focus.Masters.DataStructs
{
    public enum SqlRuleOperators
    {
        EqualTo = 0,
        NotEqualTo = 1,
        LessThan = 2,
        GreaterThan = 3,
        LessThanEqual = 4,
        GreaterThanEqual = 5,
        IsPresent = 6,
        IsNotPresent = 7,
        IsBlank = 8,
        NotBlank = 9,
        BeginsWith = 10,
        DoesNotBeginWith = 11,
        MatchPattern = 12,
        DoesNotMatchPattern = 13,
        Negation = 14,
    }
}
