/*
 * Gives access to a Quartz scheduler built from Helper.GetQuartzADOProperties(), but only while
 * Helper.GetSessionDTO is not null.
 */
using System.Xml.XPath;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Quartz;
using Quartz.Impl;

namespace ObdeLix.DS
{
//This class is to save the Quartz related Scheduler or Scheduling details
public class QuartzSchdule_Helper
{
    public ISchedulerFactory SchedulerFactory { get; set; }
    public IScheduler Scheduler
    {
        get {

            // Each read builds a new factory and overwrites SchedulerFactory. When the session
            // check fails, the getter returns null and leaves SchedulerFactory unchanged.
            if(Helper.GetSessionDTO!=null)
            {
                SchedulerFactory =  new StdSchedulerFactory(Helper.GetQuartzADOProperties());
                // .Result blocks until the task completes, and a failure arrives wrapped in an
                // AggregateException.
                return SchedulerFactory.GetScheduler().Result;
            }    
            else
                return null;
        }
    }
}
}
