/*
 * Request exposing one JobDescriptionDS through a public field, which is null until set.
 */
namespace ObdeLix.DS.Messages
{
    public class JobDescriptionRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public JobDescriptionDS JobDescriptionDS;
    }
}
