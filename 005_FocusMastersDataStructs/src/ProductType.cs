/*
 * Lists product types as a byte enum with Description texts for display. Only None is numbered, so
 * the rest count up by one, from Service 1 to Ticket 9.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;


namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ProductType:byte
    {
        [Description("None")]
        [EnumMember]
        None=0,
        [Description("Service")]
        [EnumMember]
        Service,
        [Description("Raw Material")]
        [EnumMember]
        RawMaterial,
        [Description("Intermediate Item")]
        [EnumMember]
        IntermediateProduct,
        [Description("Finished Goods")]
        [EnumMember]
        FinishedGoods,
        [Description("Non stock Item")]
        [EnumMember]
        NonstockItem,
        [Description("Modifier")]
        [EnumMember]
        Modifier,
        /// <summary>
        /// PRTConsumable is 7 and PRTTools is 8, so inserting a member above them would shift their
        /// stored values.
        /// </summary>
        [Description("PRT Consumable")]
        [EnumMember]
        PRTConsumable,
        [Description("PRT Tools")]
        [EnumMember]
        PRTTools,
        [Description("Ticket")]
        [EnumMember]
        Ticket
    }
}
