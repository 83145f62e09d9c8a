/*
 * Report kinds with no serialization attributes: Default 0 and TDS 1.
 */
namespace Focus.Masters.DataStructs
{
    public enum ReportType
    {
        Default = 0,
        TDS = 1
    }
}
