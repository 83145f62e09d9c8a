/*
 * Request whose constructor creates an empty HousePropertyProcessDS, so the property is non-null
 * unless a caller later sets it to null.
 */
namespace ObdeLix.DS.Messages
{
    public class HousePropertyProcessReqMsg : ObdeLix.Infrastructure.RequestMessage
    {
        public HousePropertyProcessReqMsg()
        {
            housePropertyProcessDS = new HousePropertyProcessDS();
        }
        public HousePropertyProcessDS housePropertyProcessDS { get; set; }
    }
}
