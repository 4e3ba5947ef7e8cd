/*
 * A resource as returned by the API, with its scope names.
 */
using System.Collections.Generic;

namespace DalneLio.Dashboard.Models
{
    public class Resource
    {
        public string Name { get; set; }

        public List<string> Scopes { get; set; }
    }
}
