// A stand-in for Microsoft.Web.Administration.ServerManager (IIS). IIS does not run here, so the
// server's sites, application pools, bindings and physical paths live in one XML file shaped like
// IIS's applicationHost.config. Its path comes from the IIS_STANDIN_CONFIG environment variable,
// else ~/.iis-standin/applicationHost.config. Sites and pools also keep their run state there
// (attribute "state"), which Start/Stop write at once, as IIS does, without CommitChanges.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class ServerManager : IDisposable
    {
        public const string ConfigurationPathVariable = "IIS_STANDIN_CONFIG";

        private readonly string configurationPath;
        private readonly XDocument document;

        public ServerManager() : this(DefaultConfigurationPath)
        {
        }

        public ServerManager(string applicationHostConfigurationPath)
        {
            configurationPath = applicationHostConfigurationPath;
            document = File.Exists(configurationPath)
                ? XDocument.Load(configurationPath)
                : new XDocument(new XElement("configuration"));

            XElement applicationHost = Child(document.Root, "system.applicationHost");
            Sites = new SiteCollection(this, Child(applicationHost, "sites"));
            ApplicationPools = new ApplicationPoolCollection(this, Child(applicationHost, "applicationPools"));
        }

        public static string DefaultConfigurationPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable(ConfigurationPathVariable);
                if (!string.IsNullOrEmpty(path))
                    return path;

                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".iis-standin", "applicationHost.config");
            }
        }

        public SiteCollection Sites { get; }

        public ApplicationPoolCollection ApplicationPools { get; }

        public Configuration GetApplicationHostConfiguration()
        {
            return new Configuration(document.Root);
        }

        public void CommitChanges()
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(configurationPath));
            Directory.CreateDirectory(folder);
            document.Save(configurationPath);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Writes a run state to the file straight away, leaving any uncommitted change of this
        /// manager out of it.
        /// </summary>
        internal void SaveState(string collectionName, string itemName, string name, ObjectState state)
        {
            XDocument stored = File.Exists(configurationPath) ? XDocument.Load(configurationPath) : new XDocument(document);
            XElement collection = Child(Child(stored.Root, "system.applicationHost"), collectionName);
            XElement item = collection.Elements(itemName).FirstOrDefault(x => (string)x.Attribute("name") == name);
            if (item == null)
                throw new InvalidOperationException($"\"{name}\" is not in the IIS configuration yet (commit it first).");

            item.SetAttributeValue("state", state.ToString());
            stored.Save(configurationPath);
        }

        internal static XElement Child(XElement parent, string name)
        {
            XElement child = parent.Element(name);
            if (child == null)
            {
                child = new XElement(name);
                parent.Add(child);
            }
            return child;
        }
    }

    public enum ObjectState
    {
        Starting = 0,
        Started = 1,
        Stopping = 2,
        Stopped = 3,
        Unknown = 4
    }
}
