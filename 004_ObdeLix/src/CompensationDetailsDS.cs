/*
 * Holds one compensation component row tied to iBodyId. It has the component's id, type and name,
 * a present value and a proposed value. The proposed value is kept both as int iPraposedValue and
 * as string sPraposedValue.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for CompensationDetailsDS
/// </summary>
[Serializable]
    public class CompensationDetailsDS : IEntityBase
    {
        #region Constructor

        public CompensationDetailsDS()
        {
        }

        /// <summary>
        /// The parameter order differs from the assignment order, but each argument goes to the
        /// property of the same name; iVersion stays 0.
        /// </summary>
        public CompensationDetailsDS(int iBodyId,int iComponentId, string sComponentName, int iPresentValue, int iPraposedValue, string sPraposedValue, int iComponentType)
        {
            this.iBodyId = iBodyId;
            this.iComponentId = iComponentId;
            this.iComponentType = iComponentType;
            this.sComponentName = sComponentName;
            this.iPresentValue = iPresentValue;
            this.iPraposedValue = iPraposedValue;
            this.sPraposedValue = sPraposedValue;
        }
        

        #endregion

        #region Public Members
        public int iBodyId { get; set; }
        public int iComponentId { get; set; }
        public int iComponentType { get; set; }
        public int iPresentValue { get; set; }
        /// <summary>
        /// The int and string forms are set separately and nothing here keeps them in step. A
        /// caller that changes one must update the other.
        /// </summary>
        public int iPraposedValue { get; set; }
        public string sComponentName { get; set; }
        public string sPraposedValue { get; set; }
        public int iVersion { get; set; }
        #endregion
    }
