/*
 * Request and response message types that each carry a single asset allocation object under the
 * same member name.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AssetAllocationRequestMessage : RequestMessage
    {
        public AssetAllocationDS assetAllocationDS { get; set; }
    }
    public class AssetAllocationResponseMessage : ResponseMessage
    {
        public AssetAllocationDS assetAllocationDS { get; set; }
    }
}
