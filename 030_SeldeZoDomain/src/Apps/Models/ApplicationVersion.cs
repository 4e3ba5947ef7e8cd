/*
 * Version entry for an application that has a compatibility flag. Properties have private setters.
 * Instances come only from `Create`, and afterwards only `SetCompatibility` changes them.
 */
namespace SeldeZo.Domain.Apps.Models
{
    public class ApplicationVersion
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public int ApplicationId { get; private set; }
        public string Version { get; private set; }
        public bool IsCompatible { get; private set; }


        public Application Application { get; private set; }


        private ApplicationVersion()
        {
        }


        /// <summary>
        /// Sets the `Application` reference and the version text only. `ApplicationId` stays 0 and
        /// `IsCompatible` stays false until `SetCompatibility` is called.
        /// </summary>
        public static ApplicationVersion Create(Application application, string version)
        {
            return new()
            {
                Application = application,
                Version = version
            };
        }


        public void SetCompatibility(bool isCompatible)
        {
            IsCompatible = isCompatible;
        }
    }
}
