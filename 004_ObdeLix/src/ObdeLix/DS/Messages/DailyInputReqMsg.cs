using ObdeLix.Infrastructure;
/// <summary>
/// Namespace contaning Messages used in HRMS
/// </summary>
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents request message for Daily Input.
    /// The one who Requests for Daily-Input information should create object of this class,
    /// Fill in the data members and  send the object to the Facade handler(DSHandler). 
    /// </summary>
    public class DailyInputReqMsg : RequestMessage
    {
        #region Data Members
        /// <summary>
        /// Details and template ids default to 0 when the sender does not set them.
        /// </summary>
        public int iDetailsID {get; set;}
        public int iTemplateId { get; set; }
        public DailyInputDS dailyInputDS { get; set; }
        /// <summary>
        /// Date held as a long, like the other date members in these messages.
        /// </summary>
        public long dDate { get; set; }
        #endregion
    }
}
