namespace Focus.RD.DataStructs
{
    using System;
    using System.Runtime.Serialization;

    /// <Summary>
    ///   Specifies the DefaultFields used in the any Report.
    /// </Summary>
    [Serializable ]
    public enum DefaultInputField
    {
        /// <summary>
        /// Masters.
        /// </summary>
        [EnumMember ]
        Masters = -101 ,
        /// <summary>
        /// Start Date.
        /// </summary>
        [EnumMember ]
        StartDate = -102 ,
        /// <summary>
        /// End Date.
        /// </summary>
        [EnumMember ]
        EndDate = -103,
        /// <summary>
        /// Master.
        /// </summary>
        [EnumMember ]
        SingleMaster = -104,
        /// <summary>
        /// Voucher Type.
        /// </summary>
        [EnumMember]
        VoucherType = -105
    }

}
