/*
 * Yes-or-no flag where NO is 0, which is also the default, and YES is 1.
 */
namespace ObdeLix.DS
{
    public enum ProvisionForRemarks
    {
        YES=1,
        NO=0
    }
}
