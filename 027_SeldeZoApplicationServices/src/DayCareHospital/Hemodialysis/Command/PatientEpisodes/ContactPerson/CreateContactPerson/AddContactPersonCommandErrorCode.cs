
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ContactPerson.CreateContactPerson
{
    /// <summary>
    /// Has the same members as UpdateEpisodeContactPersonCommandErrorCode except
    /// invalid_episode_contact_person, so from invalid_name onward each value here is one lower
    /// than there.
    /// </summary>
    public enum AddContactPersonCommandErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_day_care_episode,
        invalid_family_relationship,
        invalid_name,
        invalid_contact_information,
        invalid_occupation,
        invalid_notes
    }
}
