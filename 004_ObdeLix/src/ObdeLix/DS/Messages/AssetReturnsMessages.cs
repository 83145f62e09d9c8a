/*
 * Request and response message types that each carry a single asset returns object under the same
 * member name.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AssetReturnsRequestMessage : RequestMessage
    {
        public AssetReturnsDS assetReturnsDS { get; set; }
    }
    public class AssetReturnsResponseMessage : ResponseMessage
    {
        public AssetReturnsDS assetReturnsDS { get; set; }
    }
}
