/*
 * A byte enum of user level choices, numbered 0 to 6 in order; None is 0 and is the default.
 */
namespace Focus.Common.DataStructs
{
    public enum UserLevelTypes : byte
    {
        None,
        PrevLevel,
        AllPrevLevel,
        Level1,
        Owner,
        PrevLevelAndOwner,
        Level1AndOwner
    }    
}
