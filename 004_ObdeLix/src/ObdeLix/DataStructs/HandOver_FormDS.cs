/*
 * Header of a hand-over form for one employee and date, owning a list of HandOver_Form_DetailsDS
 * rows.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
using System.Collections.Generic;

namespace ObdeLix.DataStructs
{
    #region  HandOver_FormDS

    [Serializable]
    public class HandOver_FormDS : IEntityBase
    {
        #region  Constructors

        public HandOver_FormDS() { }
        /// <summary>
        /// Sets the three header values. Neither constructor creates handOver_Form_DetailsDS, so it
        /// is null until a caller assigns a list.
        /// </summary>
        public HandOver_FormDS(Int32 iTransId, Int32 iEmpId, Int64 dDate)
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.dDate = dDate;
        }

        #endregion  Constructors

        #region Properties

        public Int32 iTransId { get; set; }

        public Int32 iEmpId { get; set; }

        /// <summary>
        /// Int64, not DateTime; stored without conversion.
        /// </summary>
        public Int64 dDate { get; set; }

        public Int32 iVersion { get; set; }

        public List<HandOver_Form_DetailsDS> handOver_Form_DetailsDS { get; set; }
        #endregion Properties

    }

    #endregion  HandOver_FormDS
}
