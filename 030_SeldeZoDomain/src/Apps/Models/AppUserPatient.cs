/*
 * Links an app user to a patient within an organization. Create sets the AppUser reference rather
 * than AppUserId, which nothing in this class assigns.
 */
namespace SeldeZo.Domain.Apps.Models
{
    public class AppUserPatient
    {
        public AppUser AppUser { get; private set; }
        public int PatientId { get; private set; }
        public int AppUserId { get; private set; }
        public int OrganizationId { get; private set; }

        private AppUserPatient()
        { }

        public static AppUserPatient Create(AppUser appUser, int patientId, int organizationId)
        {
            return new AppUserPatient
            {
                AppUser = appUser,
                PatientId = patientId,
                OrganizationId = organizationId
            };
        }
    }
}
