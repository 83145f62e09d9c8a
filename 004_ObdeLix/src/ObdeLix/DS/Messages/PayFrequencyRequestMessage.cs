/*
 * Request message carrying one PayFrequencyDS, details and template ids, and a DeletedPeriods list
 * of ints that is null until set.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class PayFrequencyRequestMessage : RequestMessage
    {
        #region Data Members
        public PayFrequencyDS payFrequencyDS { get; set; }
        public List<int> DeletedPeriods { get; set; }
        public int iDetailsID { get; set; }
        public int iTemplateId { get; set; }
        #endregion
    }
}
