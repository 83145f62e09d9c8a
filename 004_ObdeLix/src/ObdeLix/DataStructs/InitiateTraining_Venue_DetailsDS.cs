/*
 * Links a training initiation to one venue with a selection flag, and carries the venue name, code
 * and location for display. The constructor sets only the row key, parent key, venue key and flag.
 */
using ObdeLix.Infrastructure;
using System;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe initiate training details 
    /// </summary>
    [Serializable]
    public class InitiateTraining_Venue_DetailsDS : EntityBase
    {
        public InitiateTraining_Venue_DetailsDS()
        {
        }
        public InitiateTraining_Venue_DetailsDS(int iBodyId, int iInitiateTrainingId, int iVenueId, short bSelected)
        {
            this.iBodyId = iBodyId;
            this.iInitiateTrainingId = iInitiateTrainingId;
            this.iVenueId = iVenueId;
            this.bSelected = bSelected;

        }

        public int iBodyId { get; set; }

        public int iInitiateTrainingId { get; set; }

        public int iVenueId { get; set; }

        public short bSelected { get; set; }

        /// <summary>
        /// Name, code, location id and location text are filled after construction. They stay null
        /// or 0 otherwise.
        /// </summary>
        public string sVenueName { get; set; }

        public string sVenueCode { get; set; }

        public int iLocationId { get; set; }

        public string sLocation { get; set; }

        public int iVersion { get; set; }
   }
}
