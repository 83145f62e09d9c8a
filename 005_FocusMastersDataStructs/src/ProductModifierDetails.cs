/*
 * Describes product modifiers for DataContract transfer. ProductModifierDetails is one modifier
 * group with its index, name, choice limits and an array of ProductModifier entries. Each entry
 * names a product, unit and quantity, with default and charge flags. IEProductModifier and
 * IEModifierIndexCaption are flat rows keyed by master id and modifier index, with product and
 * unit ids held as strings.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class ProductModifier
    {
        [DataMember()]
        public string Productname { set; get; }
        [DataMember()]
        public int ProdModifier { set; get; }
        [DataMember()]
        public int Unit { set; get; }
        /// <summary>
        /// Backed by m_Quantity, so a ProductModifier created with new starts at quantity 1 instead
        /// of decimal's 0.
        /// </summary>
        [DataMember()]
        public decimal Quantity
        {
            get
            {
                return m_Quantity;
            }
            set
            {
                m_Quantity = value;
            }
        }
        decimal m_Quantity = 1;
        [DataMember()]
        public Boolean Default { set; get; }

        [DataMember()]
        public Boolean Notchargeable { set; get; }

        /// <summary>
        /// TaxCategory and TaxCategoryName have no DataMember attribute, so DataContract
        /// serialization drops them and a received object holds 0 and null. The same applies to the
        /// pair in ProductModifierDetails.
        /// </summary>
        public int TaxCategory { set; get; }
        public string TaxCategoryName { set; get; }
    }
    [DataContract()]
    [Serializable()]
    public class ProductModifierDetails
    {
        [DataMember()]
        public int ModifierIndex { set; get; }
        [DataMember()]
        public string ModifierName { set; get; }
        [DataMember()]
        public Boolean IsMultipleModifier { set; get; }
        [DataMember()]
        public ProductModifier[] ProductModifiers { set; get; }
        [DataMember()]
        public Boolean RestrictExtraModifier { set; get; }
        /// <summary>
        /// MinChoice and MaxChoice are plain ints. Nothing here checks that MinChoice is at most
        /// MaxChoice, or that either fits the length of ProductModifiers.
        /// </summary>
        [DataMember()]
        public int MinChoice { set; get; }
        [DataMember()]
        public int MaxChoice { set; get; }
        public int TaxCategory { set; get; }
        public string TaxCategoryName { set; get; }
    }


    [DataContract()]
    [Serializable()]
    public class IEProductModifier
    {
        [DataMember()]
        public int MasterId { set; get; }
        [DataMember()]
        public int ModifierIndex { set; get; }
        [DataMember()]
        public int RowIndex { set; get; }
        [DataMember()]
        public string ProductId { set; get; }
        [DataMember()]
        public string UnitId { set; get; }
        [DataMember()]
        public decimal Quantity { set; get; }
        [DataMember()]
        public Boolean Default { set; get; }
    }
    [DataContract()]
    [Serializable()]
    public class IEModifierIndexCaption
    {
        [DataMember()]
        public int MasterId { set; get; }
        [DataMember()]
        public int ModifierIndex { set; get; }
        [DataMember()]
        public string ModifierName { set; get; }
        [DataMember()]
        public Boolean Modifier { set; get; }
        [DataMember()]
        public int MinChoice { set; get; }
        [DataMember()]
        public int MaxChoice { set; get; }
    }
}
