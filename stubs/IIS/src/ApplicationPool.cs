// A stand-in for Microsoft.Web.Administration's application pools (IIS), read from and written to
// the stand-in's applicationHost.config (see ServerManager).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public enum ManagedPipelineMode
    {
        Integrated = 0,
        Classic = 1
    }

    public enum StartMode
    {
        OnDemand = 0,
        AlwaysRunning = 1
    }

    public class ApplicationPoolCollection : ConfigurationElement, IEnumerable<ApplicationPool>
    {
        private readonly ServerManager serverManager;

        internal ApplicationPoolCollection(ServerManager serverManager, XElement element) : base(element)
        {
            this.serverManager = serverManager;
        }

        /// <summary>
        /// Null when no pool has this name.
        /// </summary>
        public ApplicationPool this[string name]
        {
            get
            {
                XElement element = Element.Elements("add").FirstOrDefault(x => (string)x.Attribute("name") == name);
                return element == null ? null : new ApplicationPool(serverManager, element);
            }
        }

        public ApplicationPool Add(string name)
        {
            // A duplicate name throws InvalidOperationException in this stub, whereas
            // Microsoft.Web.Administration reports this error as a COMException.
            if (this[name] != null)
                throw new InvalidOperationException($"Cannot add duplicate collection entry of type 'add' with unique key attribute 'name' set to '{name}'");

            var element = new XElement("add", new XAttribute("name", name));
            Element.Add(element);
            return new ApplicationPool(serverManager, element);
        }

        public IEnumerator<ApplicationPool> GetEnumerator()
        {
            return Element.Elements("add").Select(x => new ApplicationPool(serverManager, x)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ApplicationPool : ConfigurationElement
    {
        private readonly ServerManager serverManager;

        internal ApplicationPool(ServerManager serverManager, XElement element) : base(element)
        {
            this.serverManager = serverManager;
        }

        public string Name => (string)Element.Attribute("name");

        public bool AutoStart
        {
            get { return (bool?)Element.Attribute("autoStart") ?? true; }
            set { SetAttributeValue("autoStart", value); }
        }

        /// <summary>
        /// "v4.0" when not set, as in IIS; "" is "No Managed Code".
        /// </summary>
        public string ManagedRuntimeVersion
        {
            get { return (string)Element.Attribute("managedRuntimeVersion") ?? "v4.0"; }
            set { SetAttributeValue("managedRuntimeVersion", value); }
        }

        public ManagedPipelineMode ManagedPipelineMode
        {
            get { return Read("managedPipelineMode", ManagedPipelineMode.Integrated); }
            set { SetAttributeValue("managedPipelineMode", value); }
        }

        public StartMode StartMode
        {
            get { return Read("startMode", StartMode.OnDemand); }
            set { SetAttributeValue("startMode", value); }
        }

        public ApplicationPoolProcessModel ProcessModel => new ApplicationPoolProcessModel(ServerManager.Child(Element, "processModel"));

        /// <summary>
        /// State comes from the file's state attribute, and is Started when that attribute is
        /// absent, whereas the real class asks the running IIS service for the pool's state.
        /// </summary>
        public ObjectState State => Read("state", ObjectState.Started);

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
            serverManager.SaveState("applicationPools", "add", Name, state);
            SetAttributeValue("state", state);
            return state;
        }

        private T Read<T>(string attributeName, T defaultValue) where T : struct
        {
            T value;
            return Enum.TryParse((string)Element.Attribute(attributeName), out value) ? value : defaultValue;
        }
    }

    public class ApplicationPoolProcessModel : ConfigurationElement
    {
        internal ApplicationPoolProcessModel(XElement element) : base(element)
        {
        }

        /// <summary>
        /// 20 minutes when not set, as in IIS; zero turns idle shutdown off.
        /// </summary>
        public TimeSpan IdleTimeout
        {
            get
            {
                string value = (string)Element.Attribute("idleTimeout");
                return value == null ? TimeSpan.FromMinutes(20) : TimeSpan.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }
            set { SetAttributeValue("idleTimeout", value); }
        }
    }
}
