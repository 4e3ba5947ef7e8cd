/*
 * Lists the contact person update failures; invalid_episode_contact_person (4) comes before the
 * field checks, so invalid_name is 5 here but 4 in the add enum.
 */
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.PatientEpisodes.ContactPerson.UpdateContactPerson
{
    public enum UpdateEpisodeContactPersonCommandErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_day_care_episode,
        invalid_family_relationship,
        invalid_episode_contact_person,
        invalid_name,
        invalid_contact_information,
        invalid_occupation,
        invalid_notes
    }
}
