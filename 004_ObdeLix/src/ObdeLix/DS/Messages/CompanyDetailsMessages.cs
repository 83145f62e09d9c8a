/*
 * Request and response message types that each carry a single company details object under the
 * same member name.
 */
using ObdeLix.Infrastructure;
using ObdeLix.DS.Service;

namespace ObdeLix.DS.Messages
{
    public class CompanyDetailsRequestMessage : RequestMessage
    {
        public CompanyDetailsDS companyDetailsDS { get; set; }
    }

    public class CompanyDetailsResponseMessage : ResponseMessage
    {
        public CompanyDetailsDS companyDetailsDS { get; set; }
    }
} 
