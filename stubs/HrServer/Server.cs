// Stand-in for the HR/payroll server that loads the 004 library (not in this repository): it hands the
// library, through ObdeLix.DS.Factory, the repositories and services the library's jobs ask for.
namespace HrServer
{
    public static partial class Server
    {
        public static void Start()
        {
            RegisterRepositories();
            RegisterMessaging();
        }

        static partial void RegisterRepositories();

        static partial void RegisterMessaging();
    }
}
