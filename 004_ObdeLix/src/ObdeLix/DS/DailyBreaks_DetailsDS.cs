/*
 * Serializable detail row of a daily-breaks document that holds the in and out moments as long
 * values, both as date-times and as times; nothing here converts between them.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class DailyBreaks_DetailsDS : EntityBase
    {
        public DailyBreaks_DetailsDS()
        { }

        /// <summary>
        /// Both out values come after both in values in the parameters, unlike the property order,
        /// and iVersion is left at 0.
        /// </summary>
        public DailyBreaks_DetailsDS(int iBobyId, int iDailyBreaksId, long dDateTimeIn, long dDateTimeOut, long dTimeIn, long dTimeOut)
        {      
            this.iBobyId = iBobyId;
            this.iDailyBreaksId = iDailyBreaksId;
            this.dDateTimeIn = dDateTimeIn;
            this.dDateTimeOut = dDateTimeOut;
            this.dTimeIn = dTimeIn;
            this.dTimeOut = dTimeOut;
        }

        public int iBobyId { get; set; }
        /// <summary>
        /// iDailyBreaksId is a plain int, and nothing here ties it to a DailyBreaksDS instance.
        /// </summary>
        public int iDailyBreaksId { get; set; }
        public long dDateTimeIn { get; set; }
        public long dTimeIn { get; set; }
        public long dDateTimeOut { get; set; }
        public long dTimeOut { get; set; }
        public int iVersion { get; set; } 
    }
}
