using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace BraraVia
{
    /// <summary>The web application: registers the default route to the controllers.</summary>
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "PridaviaProduction", action = "ProductionBatchOrderCreation", id = UrlParameter.Optional });
        }
    }
}
