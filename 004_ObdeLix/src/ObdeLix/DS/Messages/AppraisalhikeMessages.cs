/*
 * Request and response types for appraisal hikes. The request carries the header object and its
 * list of detail rows, while the response returns only the header.
 */
using ObdeLix.DS;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class AppraisalhikeRequestMessage : RequestMessage
    {
        public AppraisalHikeDS appraisalhikeds { get; set; }
        public List<tuPay_AppraisalHike_DetailsDS> tuPay_AppraisalHike_DetailsDSlst { get; set; }
    }
    public class AppraisalhikeResponseMessage : ResponseMessage
    {
        public AppraisalHikeDS appraisalhikeds { get; set; }
    }
}
