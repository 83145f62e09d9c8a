/*
 * Data-contract record for editing one customer's name, addresses, phone, fax, email and language,
 * together with an array of UserProfileProperties and an untyped FieldDetails array; every
 * property is a DataMember.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class EditCustomerDetail
    {
        [DataMember]
        public int CustomerId { get; set; } 

        [DataMember]
        public string CustomerName { get; set; } 

        [DataMember]
        public string BillingAddress { get; set; }

        [DataMember]
        public string DeliveryAddress { get; set; }

        [DataMember]
        public string TelNo { get; set; }

        [DataMember]
        public string FaxNo { get; set; } 

        [DataMember]
        public string Email { get; set; } 
        
        [DataMember]
        public int LanguageID { get; set; }

        [DataMember]
        public bool IsEdit { get; set; }

        [DataMember]
        public UserProfileProperties[] UserProfileProperties { get; set; }

        /// <summary>
        /// Typed as object, so the data contract serializer must know each element's runtime type
        /// for the array to round-trip.
        /// </summary>
        [DataMember]
        public object[] FieldDetails { get; set; }       
    }
}
