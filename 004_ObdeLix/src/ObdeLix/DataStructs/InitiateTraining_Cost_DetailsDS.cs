/*
 * Holds one cost line of a training initiation: name, payment type, amount, refund and bond flags,
 * and a deletion flag. The constructor copies all eight parameters, and only iVersion stays at its
 * default.
 */
using ObdeLix.Infrastructure;
using System;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe initiate training details 
    /// </summary>
    [Serializable]
    public class InitiateTraining_Cost_DetailsDS : EntityBase
    {
        public InitiateTraining_Cost_DetailsDS()
        {
        }
        public InitiateTraining_Cost_DetailsDS(int iBodyId, int iInitiateTrainingId, string sName, int iPaymentTypeId, string sAmount, short bRefund,bool bIsDeleted, short bBond)
        {
            this.iBodyId = iBodyId;
            this.iInitiateTrainingId = iInitiateTrainingId;
            this.sName = sName;
            this.iPaymentTypeId = iPaymentTypeId;
            this.sAmount = sAmount;
            this.bRefund = bRefund;
            this.bBond = bBond;
            this.bIsDeleted = bIsDeleted;

        }

        public int iBodyId { get; set; }

        public int iInitiateTrainingId { get; set; }

        public string sName { get; set; }

        public int iPaymentTypeId { get; set; }

        /// <summary>
        /// The amount is kept as a string, so any total must parse it. Text that is not a number
        /// fails at that point, because nothing here checks it.
        /// </summary>
        public string sAmount { get; set; }

        public short bRefund { get; set; }

        public short bBond { get; set; }

        public int iVersion { get; set; }
        /// <summary>
        /// bIsDeleted is a bool, while the refund and bond flags are shorts.
        /// </summary>
        public bool bIsDeleted { get; set; }
   }
}
