/*
 * A single module reference, WorkFlow, with the value 1.
 */
namespace ObdeLix.DS
{
    public enum RefModule_Types 
    {
        WorkFlow = 1
    }
}
