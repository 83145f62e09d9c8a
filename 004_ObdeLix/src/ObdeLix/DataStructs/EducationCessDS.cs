/*
 * Holds one record of two float cess amounts, linked by id to a parent record through
 * iEtdsDetailsId. It only stores what callers set and carries no logic of its own.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
namespace ObdeLix.DataStructs
{
    #region EducationCessDS

    [Serializable]
    public class EducationCessDS : EntityBase
    {
        #region override Functions

        public EducationCessDS() { }

        /// <summary>
        /// Copies each argument into the property of the same name. iVersion is not a parameter and
        /// stays 0 until set.
        /// </summary>
        public EducationCessDS(Int32 iEduCessId, Int32 iEtdsDetailsId, float fEducationCess, float fSecondaryHigherEduCess)
        {
            this.iEduCessId = iEduCessId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.fEducationCess = fEducationCess;
            this.fSecondaryHigherEduCess = fSecondaryHigherEduCess;
        }

        #endregion override Functions

        #region Properties

        public Int32 iEduCessId
        {
            get;
            set;
        }

        public Int32 iEtdsDetailsId
        {
            get;
            set;
        }

        /// <summary>
        /// A float keeps about seven significant digits, so a value such as 16,777,217 is stored as
        /// 16,777,216.
        /// </summary>
        public float fEducationCess
        {
            get;
            set;
        }

        public float fSecondaryHigherEduCess
        {
            get;
            set;
        }

        public Int32 iVersion
        {
            get;
            set;
        }


        #endregion Properties

    }

    #endregion EducationCessDS
}
