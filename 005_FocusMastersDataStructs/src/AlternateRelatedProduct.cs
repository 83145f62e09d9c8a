/*
 * Carries alternate or related product links across DataContract serialization.
 * AlternateRelatedProduct holds a main product id, an IsAlternate flag, an array of
 * AlternateRelatedProductDetails rows and an error text. ARProduct carries only the main id and
 * the flag.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class AlternateRelatedProduct
    {
        [DataMember()]
        public Boolean IsAlternate { set; get; }
        [DataMember()]
        public int MainProductId { set; get; }
        [DataMember()]
        public AlternateRelatedProductDetails[] ARProductDetails { set; get; }
        [DataMember()]
        public string ErrorMessege { set; get; }
    }
    [DataContract()]
    [Serializable()]
    public class AlternateRelatedProductDetails
    {
        [DataMember()] 
        public int ProductId { set; get; }
        [DataMember()]
        public int MasterId { set; get; }
        /// <summary>
        /// Has no DataMember attribute, so DataContract serialization leaves it out and a
        /// deserialized row reads false.
        /// </summary>
        public Boolean IsMainProduct { set; get; }

    }
    [DataContract()]
    [Serializable()]
    public class ARProduct
    {
        [DataMember()]
        public int MainProductId { set; get; }
        [DataMember()]
        public Boolean IsAlternate { set; get; }
    }
}
