/*
 * Holds one pay period's attendance for an employee: period id, month name, working days and three
 * overtime values. Unlike every other type here it lacks the [Serializable] attribute.
 */
namespace ObdeLix.DS
{
    public class AttendancePeriods_DetailsDS 
    {
        public int iPayFrequencyId { get; set; }
        public int iWorkingDays { get; set; }
        public string sMonthName { get; set; }
        public string iEmpId { get; set; }
        public int iBodyId { get; set; }
        public float WOT { get; set; }
        public float HOT { get; set; }
        public float OT { get; set; }
        public AttendancePeriods_DetailsDS()
        {

        }
    }
}
