/*
 * A single constant, RootNode, with the value 999999.
 */
namespace ObdeLix.DS
{
    public enum ReportingTo
    {
        RootNode = 999999
    }
}
