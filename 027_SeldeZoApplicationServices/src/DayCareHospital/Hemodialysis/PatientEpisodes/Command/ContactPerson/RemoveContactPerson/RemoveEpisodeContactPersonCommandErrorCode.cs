/*
 * Lists the contact person removal failures: unknown_error is 0 and an unknown contact person is
 * 1.
 */
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ContactPerson.RemoveContactPerson
{
    public enum RemoveEpisodeContactPersonCommandErrorCode
    {
        unknown_error,
        invalid_episode_contact_person
    }
}
