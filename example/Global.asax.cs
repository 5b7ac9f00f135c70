/*
 * At startup, .ashx requests skip routing, and a single path segment names a HomeController
 * action, or Index when the path is empty.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Example
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.IgnoreRoute("{resource}.ashx");
            RouteTable.Routes.MapRoute("Default", "{action}", new { controller = "Home", action = "Index" });
        }
    }
}
