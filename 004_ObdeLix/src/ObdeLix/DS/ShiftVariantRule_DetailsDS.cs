/*
 * Holds one variant rule row for a shift, linking a shift id and a holiday class id to a day
 * value, a day type and an iShifts value. Every field is a plain int.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class ShiftVariantRule_DetailsDS : Infrastructure.EntityBase
    {
        public ShiftVariantRule_DetailsDS()
        { 
        }

        /// <summary>
        /// Sets every property except iVersion, which stays 0.
        /// </summary>
        public ShiftVariantRule_DetailsDS(int iShiftVariantRuleId, int iHolidayClassId, int iDay, int iShifts, int iShiftId,int iDayType)
        {
            this.iShiftVariantRuleId = iShiftVariantRuleId;
            this.iHolidayClassId = iHolidayClassId;
            this.iDay = iDay;
            this.iShifts = iShifts;
            this.iShiftId = iShiftId;
            this.iDayType = iDayType;
          }

        #region Properties
        public int iShiftVariantRuleId { get; set; }
        public int iHolidayClassId { get; set; }
        public int iDay{ get; set; }
        public int iShifts { get; set; }
        public int iShiftId { get; set; }
        public int iDayType { get; set; }
        public int iVersion { get; set; }
        #endregion

    }
}
