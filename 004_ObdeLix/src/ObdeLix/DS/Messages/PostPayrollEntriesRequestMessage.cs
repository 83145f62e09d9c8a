/*
 * Request wrapping one FAPostingDS, referenced by its full namespace, which is null until set.
 */
namespace ObdeLix.DS.Messages
{
    public class PostPayrollEntriesRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public ObdeLix.DS.FAPostingDS fAPostingDS { get; set; }
    }
}
