/*
 * Rule triggers numbered implicitly 0 to 7, with DoNotCheckCondition as 0.
 */
namespace ObdeLix.DS
{
    public enum RuleTypes
    {
        DoNotCheckCondition,
        OnLoad,
        OnNewRecord,
        OnEdit,
        BeforeSave,
        BeforeDelete,
        OnEnter,
        OnLeave
    }
}
