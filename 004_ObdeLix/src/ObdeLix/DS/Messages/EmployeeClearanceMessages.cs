/*
 * Request and response types that each carry one employee clearance object, exposed as an
 * auto-property under the same member name.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class EmployeeClearanceRequestMessage : RequestMessage
    {
        public Employee_ClearanceDS employee_ClearanceDS
        {
            get;
            set;
        }
    }

    public class EmployeeClearanceResponseMessage : ResponseMessage
    {

        public Employee_ClearanceDS employee_ClearanceDS
        {
            get;
            set;
        }
    }
}
