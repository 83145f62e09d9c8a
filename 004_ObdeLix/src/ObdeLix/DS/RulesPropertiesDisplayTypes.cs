/*
 * Same values and order as RulesDisplayTypes; only the opposites' names drop the underscore.
 */
namespace ObdeLix.DS
{
    public enum RulesPropertiesDisplayTypes
    {
        None,
        ReadOnly,
        Mandatory,
        Hidden,
        NonReadOnly,
        NonMandatory,
        NonHidden
    }
}
