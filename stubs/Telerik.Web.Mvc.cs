// Stand-in for the site maps of a commercial MVC library that no package registry serves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;

namespace Telerik.Web.Mvc
{
    public static class SiteMapManager
    {
        public static readonly SiteMapDictionary SiteMaps = new SiteMapDictionary();
    }

    public class SiteMapDictionary : Dictionary<string, XmlSiteMap>
    {
        public void Register<T>(string name, Action<T> configure) where T : XmlSiteMap, new()
        {
            var siteMap = new T();
            configure(siteMap);
            this[name] = siteMap;
        }
    }

    public class XmlSiteMap
    {
        public SiteMapNode RootNode { get; private set; }

        public void LoadFrom(string relativeVirtualPath)
        {
            RootNode = new SiteMapNode(XDocument.Load(HostingEnvironment.MapPath(relativeVirtualPath)).Root.Element("siteMapNode"));
        }
    }

    public class SiteMapNode
    {
        public SiteMapNode(XElement element)
        {
            // Stub reads only title, controller and action; the library also reads url and route
            // values.
            Title = (string)element.Attribute("title");
            ControllerName = (string)element.Attribute("controller");
            ActionName = (string)element.Attribute("action");
            ChildNodes = element.Elements("siteMapNode").Select(child => new SiteMapNode(child)).ToList();
        }

        public string Title { get; private set; }
        public string ControllerName { get; private set; }
        public string ActionName { get; private set; }
        public IList<SiteMapNode> ChildNodes { get; private set; }
    }
}
