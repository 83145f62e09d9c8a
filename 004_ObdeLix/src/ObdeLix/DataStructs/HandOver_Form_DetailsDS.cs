/*
 * One row of a hand-over form, linked to its header by iTransId, with an employee, a task id, a
 * status id and a deletion flag.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;

namespace ObdeLix.DataStructs
{
    #region HandOver_Form_DetailsDS

    [Serializable]
    public class HandOver_Form_DetailsDS : IEntityBase
    {
        #region  Constructors

        public HandOver_Form_DetailsDS() { }

        /// <summary>
        /// Sets the five ids; iVersion stays 0 and bIsDeleted stays false.
        /// </summary>
        public HandOver_Form_DetailsDS(Int32 iBodyId, Int32 iTransId, Int32 iEmpId, Int32 iStatus, Int32 iTask)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.iStatus = iStatus;
            this.iTask = iTask;
        }

        #endregion  Constructors

        #region Properties

        public Int32 iBodyId { get; set; }

        public Int32 iTransId { get; set; }

        public Int32 iEmpId { get; set; }

        public Int32 iStatus { get; set; }

        public Int32 iTask { get; set; }

        public Int32 iVersion { get; set; }

        /// <summary>
        /// Not a constructor parameter, so every constructed row starts as not deleted until set.
        /// </summary>
        public Boolean bIsDeleted { get; set; }

        #endregion Properties

    }

    #endregion HandOver_Form_DetailsDS
}
