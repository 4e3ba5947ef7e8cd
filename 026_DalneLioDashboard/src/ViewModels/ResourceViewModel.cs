/*
 * Holds only a resource name, with no scopes attached.
 */
namespace DalneLio.Dashboard.ViewModels
{
    public class ResourceViewModel
    {
        public virtual string Name { get; set; }
    }
}
