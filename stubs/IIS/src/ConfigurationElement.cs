// A stand-in for Microsoft.Web.Administration's configuration element classes (IIS): each wraps an
// element of the stand-in's applicationHost.config file (see ServerManager).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public class ConfigurationElement
    {
        internal ConfigurationElement(XElement element)
        {
            Element = element;
        }

        internal XElement Element { get; }

        public object this[string attributeName]
        {
            get { return GetAttributeValue(attributeName); }
            set { SetAttributeValue(attributeName, value); }
        }

        public IDictionary<string, string> RawAttributes
        {
            get { return Element.Attributes().ToDictionary(x => x.Name.LocalName, x => x.Value); }
        }

        /// <summary>
        /// This always gives a string or null, whereas the real GetAttributeValue returns a value
        /// typed by the IIS configuration schema, such as a bool or a long.
        /// </summary>
        public object GetAttributeValue(string attributeName)
        {
            return (string)Element.Attribute(attributeName);
        }

        public void SetAttributeValue(string attributeName, object value)
        {
            Element.SetAttributeValue(attributeName, Format(value));
        }

        internal static string Format(object value)
        {
            if (value is bool flag)
                return flag ? "true" : "false";
            if (value is TimeSpan time)
                return time.ToString("c");
            return value?.ToString();
        }
    }

    public class ConfigurationSection : ConfigurationElement
    {
        internal ConfigurationSection(XElement element) : base(element)
        {
        }

        public ConfigurationElementCollection GetCollection()
        {
            return new ConfigurationElementCollection(Element);
        }
    }

    public class ConfigurationElementCollection : ConfigurationElement, IEnumerable<ConfigurationElement>
    {
        internal ConfigurationElementCollection(XElement element) : base(element)
        {
        }

        public int Count => Element.Elements("add").Count();

        public IEnumerator<ConfigurationElement> GetEnumerator()
        {
            return Element.Elements("add").Select(x => new ConfigurationElement(x)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// The whole file; a section path such as "system.webServer/modules" names nested elements,
    /// and a location path puts the section under &lt;location path="..."&gt;.
    /// </summary>
    public class Configuration
    {
        private readonly XElement root;

        internal Configuration(XElement root)
        {
            this.root = root;
        }

        public ConfigurationSection GetSection(string sectionPath)
        {
            return new ConfigurationSection(Walk(root, sectionPath));
        }

        public ConfigurationSection GetSection(string sectionPath, string locationPath)
        {
            XElement location = root.Elements("location").FirstOrDefault(x => (string)x.Attribute("path") == locationPath);
            if (location == null)
            {
                location = new XElement("location", new XAttribute("path", locationPath));
                root.Add(location);
            }
            return new ConfigurationSection(Walk(location, sectionPath));
        }

        private static XElement Walk(XElement parent, string sectionPath)
        {
            foreach (string name in sectionPath.Split('/'))
                parent = ServerManager.Child(parent, name);
            return parent;
        }
    }
}
