using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace GarvaTec.LegacyServices.Host
{
    /// <summary>
    /// Hosts the GarvaTecLegacyServices WCF service with a BasicHttpBinding at the address given as the first
    /// argument, else appSettings "ServiceAddress". The legacy system's addresses and secret come from this
    /// program's .config (applicationSettings of GarvaTec.LegacyServices.Properties.Settings).
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["ServiceAddress"];
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = 64 * 1024 * 1024 };
            using (var host = new ServiceHost(typeof(GarvaTecLegacyServices), new Uri(address)))
            {
                host.AddServiceEndpoint(typeof(IGarvaTecLegacyServices), binding, string.Empty).EndpointBehaviors.Add(new FaultReplyBehavior());
                host.Open();
                Console.WriteLine("GarvaTecLegacyServices listening on " + address);

                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
                host.Close();
            }
            return 0;
        }
    }
}
