/*
 * Value source where FIXED is 0 and PICKFROMEMPLOYEEMASTER is 1.
 */
namespace ObdeLix.DS
{
    public enum ReImbursementValueType 
    {
        FIXED, 
        PICKFROMEMPLOYEEMASTER
    }
}
