/*
 * The request type carries a transaction id and one employee bank details object; the response
 * type adds no members.
 */
using ObdeLix.DS;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class EmployeeBankDetailsRequestMessage : RequestMessage
    {
        public int iTransId { get; set; }
        public EmployeeBankDetailsDS employeeBankDetailsDS { get; set; }
    }

    public class EmployeeBankDetailsResponseMessage : ResponseMessage
    {

    }
}
