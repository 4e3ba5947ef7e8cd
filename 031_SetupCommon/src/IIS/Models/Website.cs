/*
 * Snapshot of one IIS site. The constructor reads the application pool's name and runtime, the
 * site's name and bindings, and the virtual directory's physical path. It then derives a browsable
 * address from one chosen binding plus the virtual directory path. Only bindings whose
 * IsIPPortHostBinding is true are kept, both in Bindings and for the address. A pool runtime other
 * than "v4.0" or an empty string makes construction throw.
 */
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Setup.Common.IIS.Models
{
    public class Website
    {
        public List<Binding> Bindings { get; private set; } = new List<Binding>();
        public Website(ApplicationPool applicationPool, Site site, VirtualDirectory virtualDirectory, string version)
        {
            ApplicationPool = applicationPool.Name;
            SiteName = site.Name;
            // The filtered list is built once and used for both Bindings and Address.
            var siteBindings = site.Bindings.Where(x => x.IsIPPortHostBinding).ToList();
            SetBindings(siteBindings);
            SetManagedRuntimeVersion(applicationPool.ManagedRuntimeVersion);
            Path = virtualDirectory.PhysicalPath;
            Address = GetAddress(siteBindings, virtualDirectory.Path);
            Version = version;
        }

        private void SetBindings(List<Microsoft.Web.Administration.Binding> bindings)
        {
            foreach (var iisBinding in bindings)
            {
                var binding = new Binding(iisBinding.Protocol, iisBinding.Host, iisBinding.EndPoint, iisBinding.CertificateHash);
                Bindings.Add(binding);
            }
        }
        /// <summary>
        /// Maps the pool's runtime string: an empty string gives NetCore and "v4.0" gives
        /// NetFrameworkV4. Anything else, such as "v2.0", throws ArgumentException and aborts the
        /// constructor.
        /// </summary>
        private void SetManagedRuntimeVersion(string managedRuntimeVersion)
        {
            if (managedRuntimeVersion == "")
                ManagedRuntimeVersion = ManagedRuntimeVersion.NetCore;
            else if (managedRuntimeVersion == "v4.0")
                ManagedRuntimeVersion = ManagedRuntimeVersion.NetFrameworkV4;
            else
                throw new ArgumentException("managedRuntimeVersion value must be empty or v.4.0");
        }
        public string ApplicationPool { get; private set; }
        public string SiteName { get; private set; }
        public ManagedRuntimeVersion ManagedRuntimeVersion { get; private set; }
        public string Path { get; private set; }
        public string Address { get; private set; }
        public string Version { get; }

        private string GetAddress(List<Microsoft.Web.Administration.Binding> bindings, string path)
        {
            var mainBinding = GetMainBinding(bindings);
            var address = string.Empty;
            if (mainBinding == null)
                return address;
            // The host part is the binding's host name if set; otherwise localhost for an
            // all-addresses endpoint, or else the endpoint's IP.
            var siteHTTPURL = string.Format("{0}://{1}:{2}/"
                , mainBinding.Protocol
                , string.IsNullOrEmpty(mainBinding.Host) ? IPAddress.Any.Equals(mainBinding.EndPoint.Address) ? "localhost" : mainBinding.EndPoint.Address.ToString() : mainBinding.Host
                , mainBinding.EndPoint.Port);
            if (bindings.Any() && !string.IsNullOrEmpty(siteHTTPURL))
            {
                address = siteHTTPURL.TrimEnd('/') + path;
                if (!address.EndsWith("/"))
                    address += "/";
            }
            return address;
        }

        /// <summary>
        /// Picks bindings by tier, taking the first one in list order within each tier. The four
        /// tiers cover every address and host combination, so null comes back only for an empty
        /// list.
        /// </summary>
        private Microsoft.Web.Administration.Binding GetMainBinding(List<Microsoft.Web.Administration.Binding> bindings)
        {
            // Website IP Address: Not Specified Port HostName
            var mainBinding = bindings.FirstOrDefault(x => x.EndPoint.Address.Equals(IPAddress.Any) && !string.IsNullOrEmpty(x.Host));
            if (mainBinding != null)
                return mainBinding;

            // Website IP Address: Not Specified Port No HostName
            var secondaryBinding = bindings.FirstOrDefault(x => x.EndPoint.Address.Equals(IPAddress.Any) && string.IsNullOrEmpty(x.Host));
            if (secondaryBinding != null)
                return secondaryBinding;

            // Website IP Address: 127.0.0.1 or Specific IP Port HostName
            var thirdBinding = bindings.FirstOrDefault(x => !x.EndPoint.Address.Equals(IPAddress.Any) && !string.IsNullOrEmpty(x.Host));
            if (thirdBinding != null)
                return thirdBinding;

            // Website IP Address: 127.0.0.1 or Specific IP Port No HostName
            var fourthBinding = bindings.FirstOrDefault(x => !x.EndPoint.Address.Equals(IPAddress.Any) && string.IsNullOrEmpty(x.Host));
            if (fourthBinding != null)
                return fourthBinding;

            return null;
        }
    }
}
