/*
 * OFF is 0, which is also the default, and ON is 1.
 */
namespace ObdeLix.DS
{
    public enum RandomAnswer 
    {
        OFF,
        ON
    }
}
