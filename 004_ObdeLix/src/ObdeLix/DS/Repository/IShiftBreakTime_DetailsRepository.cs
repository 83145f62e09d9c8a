/*
 * Repository contract for shift break time rows that also reads notification and late calculation
 * details for a shift.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Shift BreakTime_Details
    /// </summary>
    public interface IShiftBreakTime_DetailsRepository : IRepositoryBase<ShiftBreakTime_DetailsDS>
    {
        List<ShiftNotification_DetailsDS> FindByShiftNotification(int iShiftId);
        /// <summary>
        /// Both lookups take only the shift id.
        /// </summary>
        List<LateCalculation_DetailsDS> FindBy_ShiftLateCalculationDetails(int iShiftId);
    }
}
