/*
 * Class whose one method returns a new, empty DashboardDS on every call, without loading anything
 * into it.
 */
using ObdeLix.DS;
using ObdeLix.Infrastructure;
using Focus.Web.Mvc.Session;
using Focus.RD.DataStructs;
using Focus.DashBoard.DataStructs;

namespace ObdeLix.DS.Service
{
    public class IDashboardService
    {
        // Loads

        public DashboardDS LoadNationality()
        {
           return new DashboardDS();

        }
    }
}
