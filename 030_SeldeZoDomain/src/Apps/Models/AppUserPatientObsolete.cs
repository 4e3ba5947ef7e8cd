/*
 * The same link as AppUserPatient but without an organization. Create sets the AppUser reference
 * and the patient id, but not AppUserId.
 */
namespace SeldeZo.Domain.Apps.Models
{
    public class AppUserPatientObsolete
    {
        public AppUser AppUser { get; private set; }
        public int PatientId { get; private set; }
        public int AppUserId { get; private set; }

        private AppUserPatientObsolete()
        { }

        public static AppUserPatientObsolete Create(AppUser appUser, int patientId)
        {
            return new AppUserPatientObsolete
            {
                AppUser = appUser,
                PatientId = patientId
            };
        }
    }
}
