/*
 * Explicit flag values: CallBackField is negative (-91827), and the others are 1 and 5.
 */
namespace ObdeLix.DS
{
    public enum RDReportFlag
    {
        CallBackField = -91827,
        NotModuleField = 1,
        SearchByField = 5
    }
}
