/*
 * Response message that returns one AirTicketDS together with two integer ids, iDetailsID and
 * iTemplateId, both 0 unless the sender sets them.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AirTicketResponseMessage : ResponseMessage
    {
        #region Data Members
        public AirTicketDS airTicketDS { get; set; }
        public int iDetailsID { get; set; }
        public int iTemplateId { get; set; }
        #endregion
    }
}
