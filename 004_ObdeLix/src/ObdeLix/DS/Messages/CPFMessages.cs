/*
 * The request type carries one CPF object; the response type adds no members of its own.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class CPFRequestMessage : RequestMessage
    {
        public CPFDS cpfDs { get; set; }        
    }

    public class CPFResponseMessage : ResponseMessage
    {
        
    }
} 
