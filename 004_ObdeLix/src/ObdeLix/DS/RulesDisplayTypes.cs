/*
 * Display effects numbered 0 to 6: None, three settings, then their three Non_ opposites in the
 * same order.
 */
namespace ObdeLix.DS
{
    public enum RulesDisplayTypes
    {
        None,
        ReadOnly,
        Mandatory,
        Hidden,
        Non_ReadOnly,
        Non_Mandatory,
        Non_Hidden
    }
}
