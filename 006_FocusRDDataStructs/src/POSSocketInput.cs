using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// To Store Input Data of POS Printing
    /// </summary>
    [Serializable]
    [DataContract]
    public class POSSocketInput
    {
        /// <summary>
        /// Body Ids to Print
        /// </summary>
        [DataMember]
        public int[] BodyIds { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        [DataMember]
        public int Type { get; set; }

        /// <summary>
        /// KOT Id
        /// </summary>
        [DataMember]
        public int KOTId { get; set; }

        /// <summary>
        ///  Order Type
        /// </summary>
        [DataMember]
        public int OrderType { get; set; }

        /// <summary>
        /// Counter
        /// </summary>
        [DataMember]
        public int Counter { get; set; }

        /// <summary>
        /// Outlet Id
        /// </summary>
        [DataMember]
        public int OutletId { get; set; }

        /// <summary>
        /// User Id
        /// </summary>
        [DataMember]
        public int LoginId { get; set; }

        /// <summary>
        /// Items Printers
        /// </summary>
        [DataMember]
        public IdNamePair[] ItemPrinters { get; set; }
               
        /// <summary>
        /// Constructor
        /// </summary>
        public POSSocketInput() { }
    }
}
