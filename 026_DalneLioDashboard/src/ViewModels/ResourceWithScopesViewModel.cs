using System.Collections.Generic;

namespace DalneLio.Dashboard.ViewModels
{
    /// <summary>
    /// Resource with its associated scopes.
    /// </summary>
    public class ResourceWithScopesViewModel
    {
        public virtual string Name { get; set; }

        /// <summary>
        /// The mapping builds this list with one entry per scope name string.
        /// </summary>
        public virtual List<ScopeViewModel> Scopes { get; set; }
    }
}
