using ObdeLix.DS;
using ObdeLix.Infrastructure;
using Focus.RD.DataStructs;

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
