/*
 * Request and response message types that each carry a single disciplinary action object under the
 * same member name.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class DisciplinaryActionRequestMessage : RequestMessage
    {
        public DisciplinaryActionDS disciplinaryActionDS { get; set; }
    }
    public class DisciplinaryActionResponseMessage : ResponseMessage
    {
        public DisciplinaryActionDS disciplinaryActionDS { get; set; }
    }
}
