/*
 * Configures the application at startup. It registers areas, then one default route, then three
 * Telerik XML site maps, one per language key.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;

namespace MenuBindToSiteMap
{
    using Telerik.Web.Mvc;

    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterRoutes(RouteTable.Routes);

            // Each map is stored under its key with a loader that reads the given .sitemap file.
            SiteMapManager.SiteMaps.Register<XmlSiteMap>("web-en", sitemap => sitemap.LoadFrom("/SiteMaps/Web-EN.sitemap"));
            SiteMapManager.SiteMaps.Register<XmlSiteMap>("web-de", sitemap => sitemap.LoadFrom("/SiteMaps/Web-DE.sitemap"));
            SiteMapManager.SiteMaps.Register<XmlSiteMap>("web-es", sitemap => sitemap.LoadFrom("/SiteMaps/Web-ES.sitemap"));
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // With these defaults, "/" resolves to Admin/Index, and id may be omitted.
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Admin", action = "Index", id = UrlParameter.Optional });
        }
    }
}
