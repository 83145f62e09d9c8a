/*
 * Models a matrix as a header record, CTCMatrixDS, plus rows. The header has header tag values and
 * a list of CTCMatrix rows. Each row holds two lists of CTCMatrixData id/value pairs and a
 * bIsDeleted flag.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
    public class CTCMatrixDS : IEntityBase
    {
        #region Constructor

        public CTCMatrixDS()
        {
        }

        public CTCMatrixDS(int iTransId, string sDocNo, long iRevisionDate, string sRemarks)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.iRevisionDate = iRevisionDate;
            this.sRemarks = sRemarks;
        }
        

        #endregion

        #region Public Members
        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public long iRevisionDate { get; set; }
        public int iVersion { get; set; }
        public string sRemarks { get; set; }
        /// <summary>
        /// These two are public fields with initializers, not properties. The initializers run
        /// before either constructor body, so both lists are non-null after construction.
        /// </summary>
        public List<CTCMatrix> detailsCTCMatrix = new List<CTCMatrix>();
        public List<CTCMatrixData> headerTagData = new List<CTCMatrixData>();
        #endregion
    }

    /// <summary>
    /// Both Id and Value are strings, so numbers are stored as text and whoever reads them must
    /// parse them.
    /// </summary>
    [Serializable]
    public class CTCMatrixData
    {
        public string Id { get; set; }
        public string Value { get; set; }
    }

    [Serializable]
    public class CTCMatrix
    {
        public List<CTCMatrixData> bodyTagData { get; set; }
        public List<CTCMatrixData> earData { get; set; }

        public bool bIsDeleted { get; set; }
        /// <summary>
        /// Starts each row with empty bodyTagData and earData lists, so entries can be added
        /// without a null check.
        /// </summary>
        public CTCMatrix()
        {
            bodyTagData = new List<CTCMatrixData>();
            earData = new List<CTCMatrixData>();
            bIsDeleted = false;
        }       
    }
