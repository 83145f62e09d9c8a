/*
 * The request carries a swipe card header, one detail row, a pay group id and a TimeSheetDS as
 * public fields. The response returns a header, a list of them, the pay group id and SwipeCodes, a
 * list of int-keyed dictionaries.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class SwipeCardRequestMessage : RequestMessage
    {
        public SwipeCardDS swipecardDS;
        public SwipeCard_DetailsDS swipeCard_DetailsDS;
        public int iPayGroupId;
        public TimeSheetDS timeSheetDS;
        public SwipeCardRequestMessage() { }
    }
    public class SwipeCardResponseMessage : ResponseMessage
    {
        public SwipeCardDS swipecardDS;
        public List<SwipeCardDS> swipecardDSList;
        public int iPayGroupId;

        public List<Dictionary<int,string>> SwipeCodes { get; set; }
        public SwipeCardResponseMessage() { }
    }
}
