// A stand-in for the legacy hospital system's SOAP services: listens on 127.0.0.1 and answers the operations
// GarvaTec.LegacyServices relays to, in the wire format of 014's GarvaTecPolicy.
using System;
using System.Configuration;

namespace LegacySystem
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Prefix"];
            string secret = ConfigurationManager.AppSettings["LegacySystemPassword"] ?? string.Empty;
            var server = new SoapServer(prefix, secret, typeof(GarvaTec.LegacyServices.Helpers.RaldeVanProxy).Assembly, new Services());
            Console.WriteLine("Legacy system stand-in listening on " + prefix);
            server.Run();
            return 0;
        }
    }
}
