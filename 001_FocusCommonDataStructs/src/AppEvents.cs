/*
 * Lets other code subscribe to application events and raises them with this object as sender and
 * an ApplicationEventsArgs payload.
 */
namespace Focus.Common.DataStructs
{
    public class AppEvents
    {
        public delegate void AppEventHandler(object sender, ApplicationEventsArgs e);
        public event AppEventHandler ApplicationEvents;
        public void OnApplicationEvents(ApplicationEventsArgs e)
        {
            // With no subscribers the event is null, so the call is skipped.
            if (ApplicationEvents != null)
            {
                ApplicationEvents(this, e);
            }
        }
    }
}
