/*
 * Carries the input to CreateWebsite: pool name, site name, binding, runtime choice and physical
 * folder path, all fixed at construction. The pool name is reused when a pool with that name
 * already exists; otherwise a new pool is created under that name.
 */
namespace GarvaTec.SetupTools.IIS.Models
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
