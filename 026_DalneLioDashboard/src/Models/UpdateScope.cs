/*
 * The update request body; Name may differ from the scope named in the request URL.
 */
using System.Collections.Generic;

namespace DalneLio.Dashboard.Models
{
    public class UpdateScope
    {
        public string Name { get; set; }

        public HashSet<string> Resources { get; set; }
    }
}
