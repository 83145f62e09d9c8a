namespace ObdeLix.Infrastructure
{
    public interface IRequestMessage
    {
    }

    public interface IResponseMessage
    {
    }

    /// <summary>
    /// Base of the request messages that services take.
    /// </summary>
    public class RequestMessage : IRequestMessage
    {
    }

    /// <summary>
    /// Base of the response messages that services give back.
    /// </summary>
    public class ResponseMessage : IResponseMessage
    {
    }

    /// <summary>
    /// Common member of the services: read all records for a request.
    /// </summary>
    public interface IServiceBase
    {
        IResponseMessage FindAll(IRequestMessage requestMessage);
    }
}
