/*
 * Request and response types for daily payroll leave applications; neither adds any member to its
 * base type.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class DailyPayrollLeaveApplicationRequestMessage : RequestMessage
    {
    }
    public class DailyPayrollLeaveApplicationResponseMessage : ResponseMessage
    {
    }
}
