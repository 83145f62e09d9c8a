/*
 * Request message carrying one MonthlyInputDS with details and template ids, both 0 unless set.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class MonthlyInputRequestMessage : RequestMessage
    {
        #region Data Members
        public MonthlyInputDS monthlyInputDS { get; set; }
        public int iDetailsID { get; set; }
        public int iTemplateId { get; set; }
        #endregion
    }
}
