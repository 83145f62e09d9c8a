/*
 * Account kinds numbered implicitly 0 to 3, from MARKETINGACCOUNT to OTHERSACCOUNT.
 */
namespace ObdeLix.DS
{
    public enum RepayCrAccountType 
    {
        MARKETINGACCOUNT, 
        DEVELOPERSACCOUNT, 
        TESTERSACCOUNT, 
        OTHERSACCOUNT
    }
}
