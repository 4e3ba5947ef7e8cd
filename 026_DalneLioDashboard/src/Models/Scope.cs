/*
 * A scope as returned by the API, with its resource names.
 */
using System.Collections.Generic;

namespace DalneLio.Dashboard.Models
{
    public class Scope
    {
        public string Name { get; set; }

        public List<string> Resources { get; set; }
    }
}
