/*
 * Response exposing one FMasterDS through a public field, which is null until assigned.
 */
namespace ObdeLix.DS.Messages
{
    public class FMasterResMsg : ObdeLix.Infrastructure.ResponseMessage
    {
        public FMasterDS objFMasterDS;
    }
}
