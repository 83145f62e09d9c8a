/*
 * Holds one WPS record: a details id and a list of WPS_Earning_DetailsDS rows, which the
 * constructor creates empty.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
namespace ObdeLix.DS
{
    public class WPSDS
    {
        public WPSDS()
        {
            wPS_Earning_DetailsDS = new List<WPS_Earning_DetailsDS>();
        }
        public int iDetailsId { get; set; }
        public List<WPS_Earning_DetailsDS> wPS_Earning_DetailsDS { get; set; }
        
    }
}
