/*
 * View model for an IIS website's name, address and version, filled by MappingProfile.
 */
namespace SeldeZoUpdater.ViewModels
{
    public class Website
    {
        public virtual string SiteName { get; set; }

        public virtual string Address { get; set; }

        public virtual string Version { get; set; }
    }
}
