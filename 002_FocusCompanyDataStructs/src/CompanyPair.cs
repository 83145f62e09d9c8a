/*
 * Serializable data contract pairing a company's Name and Code with its currency, held as an
 * integer and as a code string.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Company.DataStructs
{
    [Serializable()]
    [DataContract()]
    public class CompanyPair
    {
        [DataMember()]
        public string Name { get; set; }
        [DataMember()]
        public string Code { get; set; }
		[DataMember()]
        public int Currency { get; set; }
		[DataMember()]
        public string CurrencyCode { get; set; }
		
		
	}
}
