/*
 * Response wrapping one FAPostingDS, referenced by its full namespace, which is null until set.
 */
namespace ObdeLix.DS.Messages
{
    public class PostPayrollEntriesResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public ObdeLix.DS.FAPostingDS fAPostingDS { get; set; }
    }
}
