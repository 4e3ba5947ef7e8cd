/*
 * Lists the reasons that updating an episode contact person can fail, each with message text in a
 * Description attribute. It has the same members as the add codes plus
 * invalid_episode_contact_person.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson
{
    public enum UpdateEpisodeContactPersonErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid organization")]
        invalid_organization,
        [Description("Invalid day care episode")]
        invalid_day_care_episode,
        [Description("Invalid family relationship")]
        invalid_family_relationship,
        /// <summary>
        /// This member takes number 4, so the members after it are one higher than in the add enum.
        /// For example, invalid_name is 5 here but 4 in AddEpisodeContactPersonErrorCode.
        /// </summary>
        [Description("Invalid contact person")]
        invalid_episode_contact_person,
        [Description("Invalid name")]
        invalid_name,
        [Description("Invalid contact information")]
        invalid_contact_information,
        [Description("Invalid occupation")]
        invalid_occupation,
        [Description("Invalid notes")]
        invalid_notes,
    }
}
