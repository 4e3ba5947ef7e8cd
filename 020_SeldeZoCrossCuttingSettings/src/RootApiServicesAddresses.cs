/*
 * Turns property/value rows into service base URIs. Three rows are required and M1WallUrl is
 * optional.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.CrossCutting.Settings
{
    public class RootApiServicesAddresses : IRootApiServicesAddresses
    {

        public RootApiServicesAddresses(List<ApiServicesAddresses> apiServicesAddresses)
        {
            // An empty list throws ArgumentNullException. A missing required row makes First throw
            // InvalidOperationException.
            if (!apiServicesAddresses.Any())
                throw new ArgumentNullException("RootApiServicesAddresses");

            GarvaTecLegacyServices = new Uri(apiServicesAddresses.First(x => x.Property == "GarvaTecLegacyServicesUrl").Value);
            DalneLio = new Uri(apiServicesAddresses.First(x => x.Property == "DalneLioUrl").Value);
            SeldeZo = new Uri(apiServicesAddresses.First(x => x.Property == "SeldeZoUrl").Value);
            // TryCreate fails for a missing row's null value or for non-absolute text, which
            // leaves M1Wall null.
            M1Wall = Uri.TryCreate(apiServicesAddresses.FirstOrDefault(x => x.Property == "M1WallUrl")?.Value, UriKind.Absolute, out var result) ? result : null;
        }

        private Uri raldeVan;
        /// <summary>
        /// The setter resolves GarvaTecLegacyServices.svc against the given base. A base ending in
        /// /api/ yields /api/GarvaTecLegacyServices.svc, while one ending in /api without a slash
        /// yields /GarvaTecLegacyServices.svc.
        /// </summary>
        public Uri GarvaTecLegacyServices { get { return raldeVan; } set { raldeVan = new Uri(value, "GarvaTecLegacyServices.svc");}}
        public Uri DalneLio { get; set; }
        public Uri SeldeZo { get; set; }
        public Uri M1Wall { get; set; }
    }
}
