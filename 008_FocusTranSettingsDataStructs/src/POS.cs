using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    /// <summary> 
    /// Enumerated type defining Transaction Settings for POS.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum POS
    {
        /// <summary>
        /// Members have no explicit values: OpenPOSMainScreenOnLogin is 0,
        /// AdvanceBillPrintingFormat 1 and BindCounterToMacAddress 2. Inserting a member above the
        /// last one renumbers what follows.
        /// </summary>
        [EnumMember]
        OpenPOSMainScreenOnLogin,
        
        /// <summary>
        ///wether to print current date to advance bill print
        /// </summary>
        [EnumMember]      
        AdvanceBillPrintingFormat,   
         /// <summary>
        /// wether to get counter printer bind to mac address.
        /// </summary>
        [EnumMember]      
        BindCounterToMacAddress
    }
}
