/*
 * Wraps a list of CTCMatrix rows with iBodyId and iTransId. Both constructors create the list, so
 * detailsCTCMatrix is non-null unless a caller later sets it to null.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;


[Serializable]
    public class CTCMatrix_DetailsDS : IEntityBase
    {
        #region Constructor

        public CTCMatrix_DetailsDS()
        {
            detailsCTCMatrix = new List<CTCMatrix>();
        }

        /// <summary>
        /// Sets the two ids, leaves iVersion at 0, and still creates the list like the
        /// parameterless constructor.
        /// </summary>
        public CTCMatrix_DetailsDS(int iBodyId, int iTransId)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            detailsCTCMatrix = new List<CTCMatrix>();
        }
        

        #endregion

        #region Public Members
        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iVersion { get; set; }
        public List<CTCMatrix> detailsCTCMatrix { get; set; }
        #endregion
    }
