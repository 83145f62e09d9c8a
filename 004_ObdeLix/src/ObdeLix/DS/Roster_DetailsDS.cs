/*
 * Holds one roster row as a plain data object. The parameterless constructor serves serializers
 * and binders, and the nine-argument constructor copies each argument into the property of the
 * same name. The date and time values are kept as int, not DateTime, so any conversion happens in
 * the code that fills or reads them.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class Roster_DetailsDS : IEntityBase
    {

        public Roster_DetailsDS()
        { }

        public Roster_DetailsDS
            (
                int iBodyId,
                int iEmpId,
                int iTransId,
                int iShiftId,
                int dDateIn,
                int dDateout,
                int iFromTime,
                int iToTime,
                int iDayType
                

            )
        {
            this.iBodyId = iBodyId;
            this.iEmpId = iEmpId;
            this.iTransId = iTransId;
            this.iShiftId = iShiftId;
            this.dDateIn = dDateIn;
            this.dDateout = dDateout;
            this.iFromTime = iFromTime;
            this.iToTime = iToTime;
            this.iDayType = iDayType;
           

        }

        public int iBodyId { get; set; }
        public int iEmpId { get; set; }
        public int iTransId { get; set; }
        public int iShiftId { get; set; }
        public int dDateIn { get; set; }
        public int dDateout { get; set; }
        public int iFromTime { get; set; }
        public int iToTime { get; set; }
        public int iDayType { get; set; }
        /// <summary>
        /// Not a constructor argument, so it stays 0 unless a caller assigns it.
        /// </summary>
        public int iVersion { get; set; }
        /// <summary>
        /// Neither constructor creates this list, so it is null until assigned and must be checked
        /// before adding tag pairs.
        /// </summary>
        public List<ValueNamePair> lstTagKeyValue { get; set; }
    }
}
