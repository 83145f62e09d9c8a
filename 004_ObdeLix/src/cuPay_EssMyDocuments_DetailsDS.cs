/*
 * Holds one caption entry tied to iTransId, iFieldId and iRoleId, so the same field can carry a
 * different caption for each role.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
    public class cuPay_EssMyDocuments_DetailsDS:IEntityBase
    {
        #region Constructor

        public cuPay_EssMyDocuments_DetailsDS()
        {
        }

        /// <summary>
        /// Copies the five arguments; iVersion stays 0.
        /// </summary>
        public cuPay_EssMyDocuments_DetailsDS(int iBodyId, int iTransId, int iFieldId, int iRoleId, string sCaption)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iFieldId = iFieldId;
            this.iRoleId = iRoleId;
            this.sCaption = sCaption;
        }
        

        #endregion

        #region Public Members

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iFieldId { get; set; }
        public int iRoleId { get; set; }
        public int iVersion { get; set; }
        public string sCaption { get; set; }
        #endregion
    }
