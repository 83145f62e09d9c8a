/*
 * Module ids starting at 1: Workflow 1, Authorization 2, Notification 3.
 */
namespace ObdeLix.DS
{
    public enum QuartzScheduleModules
    {
        Workflow=1,
        Authorization,
        Notification
    }
}
