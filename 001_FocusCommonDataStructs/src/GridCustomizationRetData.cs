/*
 * Result of a grid customization call: a success flag and an error message.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [DataContract, Serializable]
    public class GridCustomizationRetData
    {
        [DataMember]
        public bool bStatus { get; set; }
        [DataMember]
        public string strErrorMessage { get; set; }
    }
}
