/*
 * Declares a service contract that loads ETDS details from a request message and generates a TDS
 * challan by challan id.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IETDSChallanService : IServiceBase
    {
        IResponseMessage LoadETDSDetails(IRequestMessage requestMessage);
        IncomeTaxChallanDS GenerateTDSChallan(int iChallanId, ref string strErrMsg);
    }
}
