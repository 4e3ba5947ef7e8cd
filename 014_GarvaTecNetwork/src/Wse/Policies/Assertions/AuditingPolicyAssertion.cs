using GarvaTec.Network.Auditing;
using GarvaTec.Network.Wse.SoapFilters;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace GarvaTec.Network.Wse.Policies.Assertions
{
    /// <summary>
    /// Carries the audit values the filters put in or read from headers: session logging id, IANA
    /// time zone, MAC address and device name.
    /// </summary>
    public class AuditingPolicyAssertion : PolicyAssertion, IDisposable
    {
        public long? SessionLoggingId { get; private set; }

        public string TimeZoneId { get; private set; }

        public AuditHeaders EnabledHeaders { get; set; }

        private MacAddressCache _macAddress;
        private DeviceNameCache _deviceName;
        private bool disposedValue;


        public AuditingPolicyAssertion(string timezoneId, AuditHeaders enabledHeaders, long? sessionLoggingId)
        {
            // The stored id is always IANA whether a Windows or IANA id is passed, so the server
            // gets one format.
            this.TimeZoneId = GetIANATimezoneId(timezoneId);
            this.SessionLoggingId = sessionLoggingId;
            this._macAddress = new MacAddressCache();
            this._deviceName = new DeviceNameCache();
            this.EnabledHeaders = enabledHeaders;
        }

        /// <summary>
        /// Converts the windows time zones to the IANA format if windows format is used.
        /// If the Ianatime zone is passed, it will be preserved
        /// </summary>
        /// <param name="timezoneId"></param>
        /// <returns></returns>
        private static string GetIANATimezoneId(string timezoneId)
        {
            //If is a valid Iana timezone do nothing
            if (TimeZoneConverter.TZConvert.KnownIanaTimeZoneNames.Contains(timezoneId))
                return timezoneId;

            // A name that is neither known IANA nor a known Windows id is passed to WindowsToIana,
            // which decides the result.
            return TimeZoneConverter.TZConvert.WindowsToIana(timezoneId);
        }

        /// <summary>
        /// Uses the machine's local zone; the constructor above converts a Windows id to IANA and
        /// keeps an IANA id (the form Linux and Mono give).
        /// </summary>
        public AuditingPolicyAssertion(AuditHeaders EnabledHeaders, long? loggingSessionId) : this(TimeZoneInfo.Local.Id, EnabledHeaders, loggingSessionId)
        {
        }

        public void UpdateSessionLoggingId(long? sessionLoggingId)
        {
            this.SessionLoggingId = sessionLoggingId;
        }

        public void EnableAuditHeader(AuditHeaders header)
        {
            // Adds the flag; headers already enabled stay unchanged.
            this.EnabledHeaders |= header;
        }

        public void DisableAuditHeader(AuditHeaders header)
        {
            // Clears only the given flag; if it is already off nothing changes.
            this.EnabledHeaders &= ~header;
        }

        public string GetMacAddress()
        {
            return _macAddress.GetMacAddress();
        }

        public string GetDeviceName()
        {
            return _deviceName.GetDeviceName();
        }

        #region Soap Filters

        /// <summary>
        /// Sets up the client filters for auditing. The client filter sets up the header values.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new AuditingClientOutputSoapFilter(this, context);
        }

        /// <summary>
        /// Sets up the server input filter for auditing. The server input filter reads the header and allows a hook
        /// for persistence
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return new AuditingServiceInputSoapFilter(this, context);
        }

        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return new AuditingClientInputSoapFilter(this, context);
        }

        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return new AuditingServiceOutputSoapFilter(this, context);
        }

        #endregion

        #region IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // The device name cache also subscribes to network events but is not released
                // here.
                if (disposing && this._macAddress != null)
                {
                    this._macAddress.Dispose();
                    this._macAddress = null;
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }

    /// <summary>
    /// Caches the MAC address and clears the cache when the network changes, so the next read looks
    /// again.
    /// </summary>
    internal class MacAddressCache : IDisposable
    {
        string _macAddress = null;
        bool disposedValue;

        public MacAddressCache()
        {
            // NetworkChange events are static, so this object stays referenced until Dispose
            // unsubscribes.
            NetworkChange.NetworkAddressChanged += NetworkChange_NetworkAddressChanged;
            NetworkChange.NetworkAvailabilityChanged += NetworkChange_NetworkAvailabilityChanged;
        }

        public string GetMacAddress()
        {
            if (_macAddress == null)
            {
                // Set to empty before the search so a machine with no active Ethernet adapter
                // caches "" and is not searched on every call.
                _macAddress = string.Empty;
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Only an Ethernet adapter that is up counts; Wi-Fi and loopback adapters are
                    // skipped, and the first match wins.
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet && nic.OperationalStatus == OperationalStatus.Up)
                    {
                        // PhysicalAddress.ToString gives hex digits with no separators, such as
                        // 001122334455.
                        _macAddress = nic.GetPhysicalAddress().ToString();
                        break;
                    }
                }
            }

            return _macAddress;
        }

        #region IDisposable Support
        void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            _macAddress = null;
        }

        void NetworkChange_NetworkAddressChanged(object sender, EventArgs e)
        {
            _macAddress = null;
        }

        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    NetworkChange.NetworkAddressChanged -= NetworkChange_NetworkAddressChanged;
                    NetworkChange.NetworkAvailabilityChanged -= NetworkChange_NetworkAvailabilityChanged;
                }
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion
    }

    /// <summary>
    /// Device name wrapper that clears its cache on network changes the same way the MAC cache
    /// does.
    /// </summary>
    internal class DeviceNameCache : IDisposable
    {
        string _deviceName = null;
        bool disposedValue;

        public DeviceNameCache()
        {
            NetworkChange.NetworkAddressChanged += NetworkChange_NetworkAddressChanged;
            NetworkChange.NetworkAvailabilityChanged += NetworkChange_NetworkAvailabilityChanged;
        }

        public string GetDeviceName()
        {
            // The field is never set, so every call asks ClientEnvironment again.
            return _deviceName ?? GarvaTec.Network.Client.Environment.ClientEnvironment.GetDeviceName();
        }

        #region IDisposable Support
        void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            _deviceName = null;
        }

        void NetworkChange_NetworkAddressChanged(object sender, EventArgs e)
        {
            _deviceName = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    NetworkChange.NetworkAddressChanged -= NetworkChange_NetworkAddressChanged;
                    NetworkChange.NetworkAvailabilityChanged -= NetworkChange_NetworkAvailabilityChanged;
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion
    }
}
