using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    #region Master Transaction Setting Keys

    /// <summary> 
    /// Enumerated type defining Transaction Settings for Masters.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum Masters
    {
        /// <summary> The Transaction Setting maps to the "Apply Login Restriction To Extra Fields For Accounts,Vehicle,Custom Fields" transaction setting key. </summary>
        [EnumMember]
        DontApplyLoginRestrictionToExtraFields = 2,
        /// <summary> The Transaction Setting maps to the "Restrict Products In Purchases Based On The Supplier" transaction setting key. </summary>
        [EnumMember]
        RestrictItemsInPurchaseBasedOnTheVendor = 5,
        /// <summary> The Transaction Setting maps to the "Allow To Add And Edit Product Attributes Associating With Values" transaction setting key. </summary>
        [EnumMember]
        ProductAttributesValues = 6,
        /// <summary> The Transaction Setting maps to the "Allow To Edit Product Attributes Names" transaction setting key. </summary>
        [EnumMember]
        AllowAttributesNameEditingInProductMaster = 7

    }

    #endregion
}
