/*
 * The update request body; ClientId may differ from the id in the request URL, and NewSecret is
 * mapped from Secret.
 */
using System.Collections.Generic;

namespace DalneLio.Dashboard.Models
{
    public class UpdateClient
    {
        public string ClientId { get; set; }

        public string NewSecret { get; set; }

        public string DisplayName { get; set; }

        public HashSet<string> GrantTypes { get; set; }

        public HashSet<string> Scopes { get; set; }
    }
}
