/*
 * Serializable data contract whose single member is the CompanyCode used for default startup
 * details.
 */
using System;
using System.Runtime.Serialization;
namespace Focus.Company.DataStructs
{
	[Serializable()]
	[DataContract()]
    public class DefaultStartupDtls
	{
        [DataMember()]
        public string CompanyCode { get; set; }




	}

}
