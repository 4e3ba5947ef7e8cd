/*
 * Builds a read-only view of an IIS site from Microsoft.Web.Administration objects. It holds the
 * pool name, site name, bindings, runtime kind, physical path, a browsable root address and a
 * caller-supplied version. The constructor does all the work, converting bindings to the project's
 * Binding model and deriving Address from the binding chosen by GetMainBinding. Construction
 * throws for any application pool runtime other than empty or v4.0.
 */
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace GarvaTec.SetupTools.IIS.Models
{
    public class Website
    {
        public Website(ApplicationPool applicationPool, Site site, VirtualDirectory virtualDirectory, string version)
        {
            ApplicationPool = applicationPool.Name;
            SiteName = site.Name;
            // Bindings not in IP:port:host form are dropped before both Bindings and Address are
            // computed.
            var bindings = site.Bindings.Where(x => x.IsIPPortHostBinding).ToList();
            SetBindings(bindings);            
            SetManagedRuntimeVersion(applicationPool.ManagedRuntimeVersion);
            Path = virtualDirectory.PhysicalPath;
            Address = GetAddress(bindings, virtualDirectory.Path);
            Version = version;
        }

        public List<Binding> Bindings { get; private set; } = new List<Binding>();

        private void SetBindings(List<Microsoft.Web.Administration.Binding> bindings)
        {
            foreach (Microsoft.Web.Administration.Binding binding in bindings)
            {
                Models.Binding newBinding = new Models.Binding(binding.Protocol, binding.Host, binding.EndPoint, binding.CertificateHash);
                Bindings.Add(newBinding);
            }
        }

        private void SetManagedRuntimeVersion(string managedRuntimeVersion)
        {
            // An empty runtime version is IIS's No Managed Code setting and maps to NetCore; v4.0
            // maps to NetFrameworkV4; anything else, such as v2.0, throws.
            if(managedRuntimeVersion == "")
            {                
                ManagedRuntimeVersion = ManagedRuntimeVersion.NetCore;
            }
            else if (managedRuntimeVersion == "v4.0")
            {
                ManagedRuntimeVersion = ManagedRuntimeVersion.NetFrameworkV4;
            }
            else
            {
                throw new ArgumentException("managedRuntimeVersion value must be empty or v.4.0");
            }
        }     
        
        public string ApplicationPool { get; private set; }

        public string SiteName { get; private set; }

        public ManagedRuntimeVersion ManagedRuntimeVersion { get; private set; }

        public string Path { get; private set; }

        public string Address { get; private set; }

        public string Version { get; }

        /// <summary>
        /// Builds protocol, host and port, then appends the virtual directory path. Host is the
        /// binding's host name if set, else localhost when the address is the all-unassigned one,
        /// else the IP. For example, https with no host on port 443 and path "/" gives the prefix
        /// ending in ":443/". Path "/app" gets a trailing slash added. No bindings yields an empty
        /// string.
        /// </summary>
        private string GetAddress(List<Microsoft.Web.Administration.Binding> bindings, string path)
        {
            var mainBinding = GetMainBinding(bindings);
            string address = string.Empty;
            string mainBindingProtocol = mainBinding == null ? string.Empty : $"{mainBinding.Protocol}://{(string.IsNullOrEmpty(mainBinding.Host) ? IPAddress.Any.Equals(mainBinding.EndPoint.Address) ? "localhost" : mainBinding.EndPoint.Address.ToString() : mainBinding.Host)}:{mainBinding.EndPoint.Port}/";
            if (bindings.Any() && !string.IsNullOrEmpty(mainBindingProtocol))
            {
                // TrimEnd drops the prefix's slash so that a path starting with "/" joins without
                // doubling it.
                address = mainBindingProtocol.TrimEnd('/') + path;
                if (!address.EndsWith("/"))
                {
                    address += "/";
                }
            }
            return address;

        }
        /// <summary>
        /// Priority is all-unassigned address with host name, then all-unassigned without host,
        /// then a specific IP with host, then a specific IP without host. Within each tier the
        /// first match in list order wins, and an empty list gives null.
        /// </summary>
        private Microsoft.Web.Administration.Binding GetMainBinding(List<Microsoft.Web.Administration.Binding> bindings)
        {
            Microsoft.Web.Administration.Binding? binding = default;

            binding = bindings.FirstOrDefault(x => x.EndPoint.Address.Equals(IPAddress.Any) && !string.IsNullOrEmpty(x.Host));
            if (binding != null)
            {
                return binding;
            }

            binding = bindings.FirstOrDefault(x => x.EndPoint.Address.Equals(IPAddress.Any) && string.IsNullOrEmpty(x.Host));
            if (binding != null)
            {
                return binding;
            }

            binding = bindings.FirstOrDefault(x => !x.EndPoint.Address.Equals(IPAddress.Any) && !string.IsNullOrEmpty(x.Host));
            if (binding != null)
            {
                return binding;
            }

            binding = bindings.FirstOrDefault(x => !x.EndPoint.Address.Equals(IPAddress.Any) && string.IsNullOrEmpty(x.Host));
            if (binding != null)
            {
                return binding;
            }

            return null;
        }
    }

    public enum BindingType
    {
        http,
        https
    }
}
