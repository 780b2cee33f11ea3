using System.Web.Mvc;
using System.Web.Routing;

namespace flottapi
{
    /// <summary>
    /// Application which registers the routes of the controllers
    /// </summary>
    public class MvcApplication : System.Web.HttpApplication
    {
        /// <summary>
        /// Maps the conventional route when the site starts
        /// </summary>
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional });
        }
    }
}
