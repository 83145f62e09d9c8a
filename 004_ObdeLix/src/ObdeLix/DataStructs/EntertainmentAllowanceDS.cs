/*
 * Stores one record linked by iEtdsDetailsId to a parent record, holding two flags and a deduction
 * given both as an amount and as a percentage. The class keeps both numbers as passed and does not
 * derive one from the other.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
namespace ObdeLix.DataStructs
{
    #region EntertainmentAllowanceDS

    [Serializable]
    public class EntertainmentAllowanceDS : EntityBase
    {
        #region override Functions

        public EntertainmentAllowanceDS() { }

        /// <summary>
        /// Sets every property except iVersion, which stays 0.
        /// </summary>
        public EntertainmentAllowanceDS(Int32 iEntAllowId, Int32 iEtdsDetailsId, Boolean iEmployeeStateOrCentralGovt, float fDeductionAmount, float fDeductionPercentage, Boolean iTotalReceived)
        {
            this.iEntAllowId = iEntAllowId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iEmployeeStateOrCentralGovt = iEmployeeStateOrCentralGovt;
            this.fDeductionAmount = fDeductionAmount;
            this.fDeductionPercentage = fDeductionPercentage;
            this.iTotalReceived = iTotalReceived;
        }

        #endregion override Functions

        #region Properties

        public Int32 iEntAllowId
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
        /// A Boolean, so it takes only true or false; the parameterless constructor leaves it
        /// false.
        /// </summary>
        public Boolean iEmployeeStateOrCentralGovt
        {
            get;
            set;
        }

        public float fDeductionAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as given. Nothing here bounds it to 0–100 or ties it to fDeductionAmount.
        /// </summary>
        public float fDeductionPercentage
        {
            get;
            set;
        }

        public Boolean iTotalReceived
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

    #endregion EntertainmentAllowanceDS
}
