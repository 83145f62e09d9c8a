/*
 * Carries manpower figures per position and period, plus a shorter per-department form without
 * dates or position.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    public class ManPowerDashBoardDS
    {
        public ManPowerDashBoardDS()
        {
        }
        public int iDocNo { get; set; }
        /// <summary>
        /// The period bounds are long values rather than DateTime, and this class does not fix
        /// their unit.
        /// </summary>
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public string Department { get; set; }
        public string Location { get; set; }
        public string Position { get; set; }
        public int PositionId { get; set; }
        public int iOpening { get; set; }
        public int iAlreadyExist { get; set; }
        /// <summary>
        /// Stored as given: nothing here derives iRequired from iOpening, iAlreadyExist or Filled.
        /// </summary>
        public int iRequired { get; set; }
        public int Filled { get; set; }
    }

    public class ManPowerDashBoardDetailDS
    {
        public ManPowerDashBoardDetailDS()
        {

        }
        public int iOpening { get; set; }
        public int iAlreadyExist { get; set; }
        public int iRequired { get; set; }
        public int Filled { get; set; }
        public string Department { get; set; }
    }
}
