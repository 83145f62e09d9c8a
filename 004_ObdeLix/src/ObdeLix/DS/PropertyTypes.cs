/*
 * House property kinds numbered 1 to 3, so the default value 0 matches none of them.
 */
namespace ObdeLix.DS
{
    public enum PropertyTypes
    {
        SelfOccupied=1,
        LetOut=2,
        DeemedLetOut=3
    }
}
