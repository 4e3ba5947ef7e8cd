/*
 * The request body for creating a scope with its set of resource names.
 */
using System.Collections.Generic;

namespace DalneLio.Dashboard.Models
{
    public class CreateScope
    {
        public string Name { get; set; }

        public HashSet<string> Resources { get; set; }
    }
}
