/*
 * Names four serializable VAT data kinds, numbered one to four.
 */
namespace Focus.RD.DataStructs
{
    using System;
    using TranSettings.DataStructs;
    using System.Xml.Serialization;

    [Serializable]
    public enum VATDataType
    {

        /// <summary>
        /// Zero, the default value, names no member.
        /// </summary>
        Outward = 1,
        OutwardReturn = 2,
        Inward = 3,
        InwardReturn = 4
    }

}
