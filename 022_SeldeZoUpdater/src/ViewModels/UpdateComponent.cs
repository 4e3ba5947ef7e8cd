/*
 * Name-and-version pair for one component, both set through the constructor.
 */
namespace SeldeZoUpdater.ViewModels
{
    public class UpdateComponent
    {
        public UpdateComponent(string name, string version)
        {
            Name = name;
            Version = version;
        }

        public string Name { get; set; }

        public string Version { get; set; }
    }
}
