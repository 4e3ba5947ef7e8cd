using System.Diagnostics;
using System.Reflection;

namespace GarvaTec.Shared.API.Configuration.Helpers.ApplicationInfo
{
    /// <summary>
    /// Name and version of an application, read from its assembly.
    /// </summary>
    public static class ApplicationInfoExtensions
    {
        public static string GetApplication(this Assembly assembly)
        {
            return assembly.GetName().Name;
        }

        /// <summary>
        /// The informational version when the assembly has one, else its file version, else its
        /// assembly version.
        /// </summary>
        public static string GetApplicationVersion(this Assembly assembly)
        {
            var informationalVersion = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
            if (!string.IsNullOrEmpty(informationalVersion))
            {
                return informationalVersion;
            }

            var fileVersion = assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version;
            if (!string.IsNullOrEmpty(fileVersion))
            {
                return fileVersion;
            }

            return assembly.GetName().Version?.ToString();
        }
    }
}
