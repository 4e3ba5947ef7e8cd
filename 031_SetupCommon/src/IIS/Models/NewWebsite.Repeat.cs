/*
 * Carries the fixed input for CreateWebsite: a pool name that is reused when such a pool exists,
 * the site name, its single binding, the runtime for a new pool, and the physical folder of the
 * root application.
 */
namespace Setup.Common.IIS.Models
{
    public class NewWebsite
    {
        public NewWebsite(string applicationPool, string siteName, Binding binding, ManagedRuntimeVersion managedRuntimeVersion, string path)
        {
            ApplicationPool = applicationPool;
            SiteName = siteName;
            Binding = binding;
            ManagedRuntimeVersion = managedRuntimeVersion;
            Path = path;
        }

        public string ApplicationPool { get; private set; }

        public string SiteName { get; private set; }

        public Binding Binding { get; private set; }

        public ManagedRuntimeVersion ManagedRuntimeVersion { get; private set; }

        public string Path { get; private set; }
    }
}
