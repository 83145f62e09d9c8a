/*
 * Response wrapping one ExternalModulesConfigDS in a property that shares its type's name; it is
 * null until set.
 */
namespace ObdeLix.DS.Messages
{
    public class ExternalModulesConfigResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public ExternalModulesConfigDS ExternalModulesConfigDS
        {
            get;
            set;
        }
    }
}
