/*
 * Holds working-days settings: a type code, day counts, a payment basis and hours per day.
 */
namespace ObdeLix.DS
{
    public class WorkingDaysDS
    {
        public int iWorkingDaysType;
        public double fWorkingDays;
        public double fCalendarDays;
        public PaymentBasis paymentBasis;
        public double fHrsPerDay;
    }
}
