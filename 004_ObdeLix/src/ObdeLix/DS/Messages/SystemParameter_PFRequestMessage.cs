using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// Adds no fields beyond the base request.
    /// </summary>
    public class SystemParameter_PFRequestMessage : RequestMessage
{
        public SystemParameter_PFRequestMessage() { }
    }
    /// <summary>
    /// Adds no fields beyond the base response.
    /// </summary>
    public class SystemParameter_PFResponseMessage : ResponseMessage
    {
        public SystemParameter_PFResponseMessage() { }
    }
}
