// A stand-in for Microsoft.Web.Administration's sites, applications, virtual directories and
// bindings (IIS), read from and written to the stand-in's applicationHost.config (see ServerManager).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public class SiteCollection : ConfigurationElement, IEnumerable<Site>
    {
        private readonly ServerManager serverManager;

        internal SiteCollection(ServerManager serverManager, XElement element) : base(element)
        {
            this.serverManager = serverManager;
        }

        public Site this[string name] => this.FirstOrDefault(x => x.Name == name);

        public Site Add(string name, string bindingProtocol, string bindingInformation, string physicalPath)
        {
            Site site = AddSite(name, physicalPath);
            site.Bindings.Add(bindingInformation, bindingProtocol);
            return site;
        }

        /// <summary>
        /// Adds a site with one https binding that uses the certificate with this hash.
        /// </summary>
        public Site Add(string name, string bindingInformation, string physicalPath, byte[] certificateHash)
        {
            Site site = AddSite(name, physicalPath);
            site.Bindings.Add(bindingInformation, certificateHash, "My");
            return site;
        }

        private Site AddSite(string name, string physicalPath)
        {
            // A duplicate site name throws InvalidOperationException in this stub, whereas
            // Microsoft.Web.Administration reports this error as a COMException.
            if (this[name] != null)
                throw new InvalidOperationException($"Cannot add duplicate collection entry of type 'site' with unique key attribute 'name' set to '{name}'");

            int id = Element.Elements("site").Select(x => (int?)x.Attribute("id") ?? 0).DefaultIfEmpty(0).Max() + 1;
            var element = new XElement("site",
                new XAttribute("name", name),
                new XAttribute("id", id),
                new XElement("application",
                    new XAttribute("path", "/"),
                    new XElement("virtualDirectory",
                        new XAttribute("path", "/"),
                        new XAttribute("physicalPath", physicalPath))),
                new XElement("bindings"));
            Element.Add(element);
            return new Site(serverManager, element);
        }

        public IEnumerator<Site> GetEnumerator()
        {
            return Element.Elements("site").Select(x => new Site(serverManager, x)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Site : ConfigurationElement
    {
        private readonly ServerManager serverManager;

        internal Site(ServerManager serverManager, XElement element) : base(element)
        {
            this.serverManager = serverManager;
        }

        public string Name => (string)Element.Attribute("name");

        public long Id => (long?)Element.Attribute("id") ?? 0;

        public bool ServerAutoStart
        {
            get { return (bool?)Element.Attribute("serverAutoStart") ?? true; }
            set { SetAttributeValue("serverAutoStart", value); }
        }

        /// <summary>
        /// This collection can only be enumerated here, whereas the real ApplicationCollection also
        /// has an Add method and an indexer by path.
        /// </summary>
        public ApplicationCollection Applications => new ApplicationCollection(Element);

        public BindingCollection Bindings => new BindingCollection(ServerManager.Child(Element, "bindings"));

        public ConfigurationElement ApplicationDefaults => new ConfigurationElement(ServerManager.Child(Element, "applicationDefaults"));

        /// <summary>
        /// State comes from the file's state attribute, and is Started when that attribute is
        /// absent, whereas the real Site asks the running IIS service for the site's state.
        /// </summary>
        public ObjectState State
        {
            get
            {
                ObjectState state;
                return Enum.TryParse((string)Element.Attribute("state"), out state) ? state : ObjectState.Started;
            }
        }

        public ObjectState Start()
        {
            return SetState(ObjectState.Started);
        }

        public ObjectState Stop()
        {
            return SetState(ObjectState.Stopped);
        }

        private ObjectState SetState(ObjectState state)
        {
            serverManager.SaveState("sites", "site", Name, state);
            SetAttributeValue("state", state);
            return state;
        }
    }

    public class ApplicationCollection : ConfigurationElement, IEnumerable<Application>
    {
        internal ApplicationCollection(XElement siteElement) : base(siteElement)
        {
        }

        public IEnumerator<Application> GetEnumerator()
        {
            return Element.Elements("application").Select(x => new Application(x)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Application : ConfigurationElement
    {
        internal Application(XElement element) : base(element)
        {
        }

        public string Path => (string)Element.Attribute("path");

        public string ApplicationPoolName
        {
            get { return (string)Element.Attribute("applicationPool"); }
            set { SetAttributeValue("applicationPool", value); }
        }

        public VirtualDirectoryCollection VirtualDirectories => new VirtualDirectoryCollection(Element);
    }

    public class VirtualDirectoryCollection : ConfigurationElement, IEnumerable<VirtualDirectory>
    {
        internal VirtualDirectoryCollection(XElement applicationElement) : base(applicationElement)
        {
        }

        public IEnumerator<VirtualDirectory> GetEnumerator()
        {
            return Element.Elements("virtualDirectory").Select(x => new VirtualDirectory(x)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class VirtualDirectory : ConfigurationElement
    {
        internal VirtualDirectory(XElement element) : base(element)
        {
        }

        public string Path => (string)Element.Attribute("path");

        public string PhysicalPath
        {
            get { return (string)Element.Attribute("physicalPath"); }
            set { SetAttributeValue("physicalPath", value); }
        }
    }

    public class BindingCollection : ConfigurationElement, IEnumerable<Binding>
    {
        internal BindingCollection(XElement element) : base(element)
        {
        }

        public Binding Add(string bindingInformation, string bindingProtocol)
        {
            var element = new XElement("binding",
                new XAttribute("protocol", bindingProtocol),
                new XAttribute("bindingInformation", bindingInformation));
            Element.Add(element);
            return new Binding(element);
        }

        public Binding Add(string bindingInformation, byte[] certificateHash, string certificateStoreName)
        {
            Binding binding = Add(bindingInformation, "https");
            binding.CertificateHash = certificateHash;
            binding.CertificateStoreName = certificateStoreName;
            return binding;
        }

        public IEnumerator<Binding> GetEnumerator()
        {
            return Element.Elements("binding").Select(x => new Binding(x)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// bindingInformation is "address:port:host" as in IIS, with "*" for any address.
    /// </summary>
    public class Binding : ConfigurationElement
    {
        internal Binding(XElement element) : base(element)
        {
        }

        public string Protocol => (string)Element.Attribute("protocol");

        public string BindingInformation => (string)Element.Attribute("bindingInformation");

        public bool IsIPPortHostBinding => Protocol == "http" || Protocol == "https";

        public string Host
        {
            get
            {
                string information = BindingInformation ?? string.Empty;
                return information.Substring(information.LastIndexOf(':') + 1);
            }
        }

        public IPEndPoint EndPoint
        {
            get
            {
                if (!IsIPPortHostBinding)
                    return null;

                string information = BindingInformation;
                string addressAndPort = information.Substring(0, information.LastIndexOf(':'));
                int portSeparator = addressAndPort.LastIndexOf(':');
                string address = addressAndPort.Substring(0, portSeparator).Trim('[', ']');
                int port = int.Parse(addressAndPort.Substring(portSeparator + 1), CultureInfo.InvariantCulture);

                return new IPEndPoint(address == "*" || address == "" ? IPAddress.Any : IPAddress.Parse(address), port);
            }
        }

        /// <summary>
        /// The hash is kept as a hex attribute on the binding element in the file, whereas IIS
        /// itself keeps certificate bindings in HTTP.sys, not in applicationHost.config.
        /// </summary>
        public byte[] CertificateHash
        {
            get
            {
                string hash = (string)Element.Attribute("certificateHash");
                if (string.IsNullOrEmpty(hash))
                    return null;

                return Enumerable.Range(0, hash.Length / 2).Select(i => Convert.ToByte(hash.Substring(i * 2, 2), 16)).ToArray();
            }
            set
            {
                SetAttributeValue("certificateHash", value == null ? null : string.Concat(value.Select(b => b.ToString("X2"))));
            }
        }

        public string CertificateStoreName
        {
            get { return (string)Element.Attribute("certificateStoreName"); }
            set { SetAttributeValue("certificateStoreName", value); }
        }
    }
}
