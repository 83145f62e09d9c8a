/*
 * Holds an LTA record tied to an eTDS details id. The constructor sets four integers and leaves
 * fLTAPeriod and iVersion at 0.
 */
using System;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace ObdeLix.DS
{
    [Serializable()]
    public class LTADS : EntityBase
    {
        public LTADS()
        {
        }
        public LTADS(Int32 iLtaId, Int32 iEtdsDetailsId, Int32 iLtcJourneys, Int32 iLtcBlockYrs)
        {
            this.iLtaId = iLtaId;
	        this.iEtdsDetailsId = iEtdsDetailsId;
            this.iLtcJourneys = iLtcJourneys;
            this.iLtcBlockYrs = iLtcBlockYrs;
        }

        public Int32 iLtaId { get; set; }
        public Int32 iEtdsDetailsId { get; set; }
        /// <summary>
        /// Despite its f prefix this is an Int32, so a fractional period cannot be stored. A double
        /// has to be cast to assign it, which drops the fraction, e.g. 1.5 becomes 1.
        /// </summary>
        public Int32 fLTAPeriod { get; set; }
        public Int32 iLtcJourneys { get; set; }
        public Int32 iLtcBlockYrs { get; set; }
        public Int32 iVersion { get; set; }
    }
}
