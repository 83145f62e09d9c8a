/*
 * Declares a SaveAs that takes a HousePropertyRequestMessage and returns a
 * HOTPreferencesResponseMessage, plus a revision delete.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.DS.Messages;
    using ObdeLix.Infrastructure;
    public interface IHousePropertyService : IServiceBase
    {
        HOTPreferencesResponseMessage SaveAs(HousePropertyRequestMessage housePropertyRequestMessage);

        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    }
}
