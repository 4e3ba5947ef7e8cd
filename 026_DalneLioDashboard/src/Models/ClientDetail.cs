/*
 * A single-client record with grant types, scopes and resources as string lists; the profile maps
 * it to ManageClientViewModel.
 */
using System.Collections.Generic;

namespace DalneLio.Dashboard.Models
{
    public class ClientDetail
    {
        public string ClientId { get; set; }

        public string DisplayName { get; set; }

        public List<string> GrantTypes { get; set; }

        public List<string> Scopes { get; set; }

        public List<string> Resources { get; set; }
    }
}
