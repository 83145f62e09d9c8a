/*
 * Holds one swipe row: date and time in and out as Int64, the employee and shift ids, the parent
 * swipe card id, a deleted flag, a hidden status and a list of string tags.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class SwipeCard_DetailsDS : Infrastructure.EntityBase
    {
        /// <summary>
        /// Creates iTagList so tags can be added at once. The full constructor below does not,
        /// leaving it null.
        /// </summary>
        public SwipeCard_DetailsDS()
        {
            iTagList = new List<string>();
        }

        /// <summary>
        /// Leaves iSwipeCodeId, bIsDeleted, iVersion, iHiddenStatus and iMonth at their defaults.
        /// </summary>
        public SwipeCard_DetailsDS(int iBodyId, int iSwipeCardId, Int64 dDateIn, Int64 dTimeIn,
            Int64 dDateOut, Int64 dTimeOut, int iEmpId, int iShiftId)
        {
            this.iBodyId = iBodyId;
            this.iSwipeCardId = iSwipeCardId;
            this.dDateIn = dDateIn;
            this.dTimeIn = dTimeIn;
            this.dDateOut = dDateOut;
            this.dTimeOut = dTimeOut;
            this.iEmpId = iEmpId;
            this.iShiftId = iShiftId;
        }

        #region Properties
        public int iBodyId { get; set; }
        public int iSwipeCardId { get; set; }
        public int iSwipeCodeId { get; set; }
        public Int64 dDateIn { get; set; }
        public Int64 dTimeIn { get; set; }
        public Int64 dDateOut { get; set; }
        public Int64 dTimeOut { get; set; }
        public int iEmpId { get; set; }
        public int iShiftId { get; set; }
        public bool bIsDeleted { get; set; }
        public int iVersion { get; set; }
        public List<string> iTagList { get; set; }
        public int iHiddenStatus { get; set; }

        public int iMonth { get; set; }
        #endregion

    }
}
