/*
 * The request type carries one CPF values object; the response type adds no members of its own.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class CPFValuesRequestMessage : RequestMessage
    {
        public CPFValuesDS cPFValuesDS { get; set; }       
    }

    public class CPFValuesResponseMessage : ResponseMessage
    {
       
    }
} 
