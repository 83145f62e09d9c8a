/*
 * Payment basis unit, where HOURS is 0 and DAYS is 1.
 */
namespace ObdeLix.DS
{
    public enum PaymentBasis
    {
        HOURS,
        DAYS
    }
}
