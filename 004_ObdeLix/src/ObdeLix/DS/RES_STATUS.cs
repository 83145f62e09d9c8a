/*
 * Result status where SUCESS is 1 and FAILURE is 2, leaving the default value 0 undefined.
 */
namespace ObdeLix.DS
{
    public enum RES_STATUS
    {
        SUCESS = 1,
        FAILURE = 2
    }
}
