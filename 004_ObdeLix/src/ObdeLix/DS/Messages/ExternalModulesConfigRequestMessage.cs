/*
 * Request wrapping one ExternalModulesConfigDS in a property that shares its type's name; it is
 * null until set.
 */
namespace ObdeLix.DS.Messages
{
    public class ExternalModulesConfigRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public ExternalModulesConfigDS ExternalModulesConfigDS
        {
            get;
            set;
        }
    }
}
