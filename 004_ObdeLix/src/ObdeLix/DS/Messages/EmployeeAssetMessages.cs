/*
 * Request and response message types that each carry a single employee asset object under the same
 * member name.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class EmployeeAssetRequestMessage : RequestMessage
    {
        public EmployeeAssetDS employeeAssetDs { get; set; }
    }
    public class EmployeeAssetResponseMessage : ResponseMessage
    {
        public EmployeeAssetDS employeeAssetDs { get; set; }
    }
}
