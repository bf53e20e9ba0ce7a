/*
 * Registers areas at startup, then one default route for {controller}/{action}/{id}, so an empty
 * path reaches Home's Index action with id optional.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;


namespace GridClientBinding
{
    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
