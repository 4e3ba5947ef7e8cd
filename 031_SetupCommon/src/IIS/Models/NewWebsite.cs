/*
 * Immutable input for IISTool.CreateWebsite: the pool name, the site name, its single binding, the
 * runtime wanted for a new pool and the site's physical folder.
 */
namespace Setup.Common.IIS.Models
{
    public class NewWebsite
    {
        public NewWebsite(string applicationPool, string siteName, 
            Binding binding, 
            ManagedRuntimeVersion managedRuntimeVersion, 
            string path)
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
        /// <summary>
        /// Used only when the pool named in ApplicationPool does not exist yet.
        /// </summary>
        public ManagedRuntimeVersion ManagedRuntimeVersion { get; private set; }
        public string Path { get; private set; }
    }
}
