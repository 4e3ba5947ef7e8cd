/*
 * Holds only a scope name; the scope name lists of resources are mapped into it.
 */
namespace DalneLio.Dashboard.ViewModels
{
    public class ScopeViewModel
    {
        public virtual string Name { get; set; }
    }
}
