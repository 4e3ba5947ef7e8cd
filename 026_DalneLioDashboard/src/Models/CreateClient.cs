/*
 * The request body for creating a client; its sets drop duplicate grant types and scope names
 * before it is sent.
 */
using System.Collections.Generic;

namespace DalneLio.Dashboard.Models
{
    public class CreateClient
    {
        public string ClientId { get; set; }

        public string Secret { get; set; }

        public string DisplayName { get; set; }

        public HashSet<string> GrantTypes { get; set; }

        public HashSet<string> Scopes { get; set; }
    }
}
