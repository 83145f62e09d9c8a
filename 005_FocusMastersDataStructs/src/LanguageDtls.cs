/*
 * Serializable contract with link type, link id, language and caption members, plus separate
 * iLanguageId, iMasterId and sName members; LanguageID and iLanguageId are independent properties,
 * so setting one leaves the other unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
		[Serializable]
		[DataContract]
		public class LanguageDtls
		{
				[DataMember]
				public int LinkType { get; set; }
				[DataMember]
				public int LinkID { get; set; }
				[DataMember]
				public int LanguageID { get; set; }
				[DataMember]
				public string Caption { get; set; }
				[DataMember]
				public int iLanguageId { get; set; }
				[DataMember]
				public int iMasterId { get; set; }
				[DataMember]
				public string sName { get; set; }
		}
}
