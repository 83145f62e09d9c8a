/*
 * Select is 0, which is also the default, followed by Termination 1 and Resignation 2.
 */
namespace ObdeLix.DS
{
    public enum ResignationType
    {
        Select = 0,
        Termination = 1,
        Resignation = 2
    }
}
