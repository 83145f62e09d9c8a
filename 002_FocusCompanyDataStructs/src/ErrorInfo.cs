/*
 * Reports errors as an array of EroorDtls, each with an ErrorType, a description and a message,
 * plus a flag for whether the errors came from a company close.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Company.DataStructs
{
    [Serializable]
    [DataContract]
    public class ErrorInfo
    {
        [DataMember]
        public bool IsfromCloseCompany { set; get; }

        [DataMember]
        public EroorDtls[] Errors { set; get; }
    }

    [DataContract]
    [Serializable]
    public class EroorDtls
    {
        [DataMember]
        public ErrorType Type { set; get; }

        [DataMember]
        public String Description { set; get; }

        [DataMember]
        public String Message { set; get; }
    }
}
